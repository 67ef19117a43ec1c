/*
 * Describes a student with identity, form, contact and login fields. Its navigation collections
 * for marks, registers, comments, answers and consultations are all kept out of JSON and start as
 * empty lists. FullName, Age and ToString derive display values from the stored fields.
 */
using System.ComponentModel.DataAnnotations.Schema;
using GarraTix.Models.Enums;
using System.Text.Json.Serialization;
using GarraTix.ExtensionMethods;

namespace GarraTix.Models;

public class Student
{
    public string Id { get; set; }
    public string FirstName { get; set; }
    public string Surname { get; set; }

    /// <summary>
    /// FormId is stored in the "Klass" column and Password in "Pwd".
    /// </summary>
    [Column("Klass")]
    public string FormId { get; set; }
    public bool IsActive { get; set; }
    public DateTime Doj { get; set; }
    public Gender Sex { get; set; }

    [Column("Pwd")]
    public string? Password { get; set; }
    public DateTime? Dob { get; set; }
    public string? ProfilePic { get; set; }
    public AttendanceType Attendance { get; set; }
    public string? Phone { get; set; }
    public string? Email { get; set; }
    public string? NatId { get; set; }
    public string? AuthCode { get; set; }
    public string? AccountNumber { get; set; }
    public byte[] Data { get; set; }

    [JsonIgnore]
    public virtual ICollection<AdminComment> AdminExamComments { get; set; } = new List<AdminComment>();
    [JsonIgnore]
    public virtual ICollection<Answer> Answers { get; set; } = new List<Answer>();
    [JsonIgnore]
    public virtual ICollection<BehaviourNote> BehaviourNotes { get; set; } = new List<BehaviourNote>();
    [JsonIgnore]
    public virtual ICollection<ConsultationCount> ConsultationCounts { get; set; } = new List<ConsultationCount>();
    [JsonIgnore]
    public virtual ICollection<Consultation> Consultations { get; set; } = new List<Consultation>();
    [JsonIgnore]
    public virtual ICollection<ExamComment> ExamComments { get; set; } = new List<ExamComment>();

    [JsonIgnore]
    public virtual Form? Form { get; set; }
    [JsonIgnore]
    public virtual ICollection<Mark> Marks { get; set; } = new List<Mark>();

    [JsonIgnore]
    public virtual ICollection<Register> Registers { get; set; } = new List<Register>();

    public string FullName
    {
        get { return Surname + " " + FirstName; }
    }
    public int Age
    {
        get
        {
            // Without a date of birth the age reads as 0; otherwise it comes from the AgeToday
            // extension on the date.
            if (Dob != null)
            {
                DateTime dt = (DateTime)Dob;
                return dt.AgeToday();
            }
            return 0;
        }
    }

    public static string GetRepresentation(int first)
    {
        // Zero-pads to three digits after "KS": 7 gives "KS007", 42 gives "KS042", and 1234 stays
        // "KS1234".
        return first < 10 ? $"KS00{first}" : first < 100 ? $"KS0{first}" : $"KS{first}";
    }

    public override string ToString()
    {
        // Formats as surname, first name, then the Id in brackets, since FullName puts Surname
        // first.
        return FullName + " (" + Id + ")";
    }
}
