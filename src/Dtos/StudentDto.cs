/*
 * Moves student data between the Student model and views, adding FullName and Age. Both explicit
 * conversions copy the same set of fields. Password passes through Encrypt toward the DTO and
 * Decrypt back toward the model, and IsOnline is set by neither conversion.
 */
using GarraTix.Models;
using GarraTix.Models.Enums;
using GarraTix.ExtensionMethods;

namespace GarraTix.Dtos;

public class StudentDto
{
    public string Id { get; set; }
    public string FirstName { get; set; }
    public string Surname { get; set; }
    public string FormId { get; set; }
    public bool IsActive { get; set; }
    public DateTime Doj { get; set; }
    public Gender Sex { get; set; }
    public string Password { get; set; }
    public DateTime? Dob { get; set; }
    public bool? IsOnline { get; set; }
    public string ProfilePic { get; set; }
    public AttendanceType Attendance { get; set; }
    public string Phone { get; set; }
    public string Email { get; set; }
    public Form Form { get; set; }
    public string NatId { get; set; }
    public string AuthCode { get; set; }
    public string AccountNumber { get; set; }

    /// <summary>
    /// Surname comes first, separated from FirstName by a single space.
    /// </summary>
    public string FullName => Surname + " " + FirstName;

    /// <summary>
    /// Age is 0 when Dob is null; otherwise it comes from the AgeToday extension on the date.
    /// </summary>
    public int Age
    {
        get
        {
            if (Dob.HasValue)
            {
                var dob = Dob.Value;
                return dob.AgeToday();
            }
            return 0;
        }
    }

    /// <summary>
    /// Password on the DTO holds what Encrypt returns for the model's password, so converting back
    /// should go through the reverse operator, which applies Decrypt.
    /// </summary>
    public static explicit operator StudentDto(Student student)
    {
        return new StudentDto
        {
            Id = student.Id,
            FirstName = student.FirstName,
            Surname   = student.Surname,
            FormId    = student.FormId,
            IsActive  = student.IsActive,
            Doj       = student.Doj,
            Sex       = student.Sex,
            Password  = student.Password.Encrypt(),
            Dob       = student.Dob,
            ProfilePic = student.ProfilePic,
            Attendance = student.Attendance,
            Phone = student.Phone,
            Email = student.Email,
            NatId = student.NatId,
            AuthCode = student.AuthCode,
            AccountNumber = student.AccountNumber,
            Form = student.Form
        };
    }

    /// <summary>
    /// Applies Decrypt to the DTO password, mirroring the Encrypt in the conversion above.
    /// </summary>
    public static explicit operator Student(StudentDto student)
    {
        return new Student
        {
            Id = student.Id,
            FirstName = student.FirstName,
            Surname   = student.Surname,
            FormId    = student.FormId,
            IsActive  = student.IsActive,
            Doj       = student.Doj,
            Sex       = student.Sex,
            Password  = student.Password.Decrypt(),
            Dob       = student.Dob,
            ProfilePic = student.ProfilePic,
            Attendance = student.Attendance,
            Phone = student.Phone,
            Email = student.Email,
            NatId = student.NatId,
            AuthCode = student.AuthCode,
            AccountNumber = student.AccountNumber,
            Form = student.Form
        };
    }
}
