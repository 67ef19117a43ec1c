/*
 * Holds an enrollment application: the applicant's details, the requested form, term and year,
 * uploaded documents as byte arrays with their file names, processing state and the linked parent.
 * Two explicit casts convert to and from EnrollmentApplication by copying each field by name.
 * Going to the model, the nested ParentPost is also converted through its own cast to Parent;
 * going back, Parent is left null and only ParentId is carried, so a caller that needs the parent
 * must load or convert it separately.
 */
using GarraTix.Models;
using GarraTix.Models.Enums;
namespace GarraTix.PostDtos;
public class EnrollmentApplicationPost
{
    public long Id { get; set; }
    public string FirstName { get; set; }
    public string Surname { get; set; }
    public string Address { get; set; }
    public string Phone { get; set; }
    public string Email { get; set; }
    public DateTime Dob { get; set; }
    public Gender Sex { get; set; }
    public string NatId { get; set; }
    public AttendanceType Attendance { get; set; }
    /// <summary>
    /// Form, Term and Year are plain ints with no range check in either cast.
    /// </summary>
    public int Form { get; set; }
    public int Term { get; set; }
    public int Year { get; set; }
    public string PresentSchool { get; set; }
    /// <summary>
    /// Results, TransferLetter and Photo hold file bytes while their names sit in ResultsName,
    /// LetterName and PicName; the casts copy each half of a pair on its own and nothing keeps them
    /// in step.
    /// </summary>
    public byte[] Results { get; set; }
    public byte[] TransferLetter { get; set; }
    public byte[] Photo { get; set; }
    public long ParentId { get; set; }
    public DateTime AppDate { get; set; }
    /// <summary>
    /// Processed, ProcessTime, Status and Admin are copied as given; the casts do not set
    /// ProcessTime when Processed is true.
    /// </summary>
    public bool Processed { get; set; }
    public DateTime? ProcessTime { get; set; }
    public StatusOfApplication Status { get; set; }
    public string Admin { get; set; }
    public string PicName { get; set; }
    public string ResultsName { get; set; }
    public string LetterName { get; set; }
    public virtual ParentPost Parent { get; set; }

    /// <summary>
    /// Parent goes through the ParentPost-to-Parent cast even when it is null, so that cast's null
    /// handling decides what the model receives.
    /// </summary>
    public static explicit operator EnrollmentApplication(EnrollmentApplicationPost application)
    {
        return new EnrollmentApplication()
        {
            Id = application.Id,
            FirstName = application.FirstName,
            Surname = application.Surname,
            Address = application.Address,
            Phone = application.Phone,
            Email = application.Email,
            Dob = application.Dob,
            Sex = application.Sex,
            NatId = application.NatId,
            Attendance = application.Attendance,
            Form = application.Form,
            Term = application.Term,
            Year = application.Year,
            PresentSchool = application.PresentSchool,
            ParentId = application.ParentId,
            AppDate = application.AppDate,
            Processed = application.Processed,
            ProcessTime = application.ProcessTime,
            Admin = application.Admin,
            Status = application.Status,
            LetterName = application.LetterName,
            ResultsName = application.ResultsName,
            Photo = application.Photo,
            PicName = application.PicName,
            Results = application.Results,
            TransferLetter = application.TransferLetter,
            Parent = (Parent)application.Parent
        };
    }

    public static explicit operator EnrollmentApplicationPost(EnrollmentApplication application)
    {
        return new EnrollmentApplicationPost()
        {
            Id = application.Id,
            FirstName = application.FirstName,
            Surname = application.Surname,
            Address = application.Address,
            Phone = application.Phone,
            Email = application.Email,
            Dob = application.Dob,
            Sex = application.Sex,
            NatId = application.NatId,
            Attendance = application.Attendance,
            Form = application.Form,
            Term = application.Term,
            Year = application.Year,
            PresentSchool = application.PresentSchool,
            ParentId = application.ParentId,
            AppDate = application.AppDate,
            Processed = application.Processed,
            ProcessTime = application.ProcessTime,
            Admin = application.Admin,
            Status = application.Status,
            LetterName = application.LetterName,
            ResultsName = application.ResultsName,
            Photo = application.Photo,
            PicName = application.PicName,
            Results = application.Results,
            TransferLetter = application.TransferLetter
        };
    }
}
