/*
 * Holds a comment tied to a student, an exam and a class, with StudentId, ExamId and ClassId
 * stored in the "Student", "Exam" and "SubjectClass" columns; navigations are kept out of JSON.
 */
#nullable disable

using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace GarraTix.Models;

public class SubjectExamComment
{
    public long Id { get; set; }

    [Column("Student")]
    public string StudentId { get; set; }

    [Column("Exam")]
    public long ExamId { get; set; }
    public string Comment { get; set; }

    [Column("SubjectClass")]
    public string ClassId { get; set; }

    [JsonIgnore]
    public virtual Student Student { get; set; }

    [JsonIgnore]
    public virtual Exam Exam { get; set; }

    [JsonIgnore]
    public virtual Class Class { get; set; }
}
