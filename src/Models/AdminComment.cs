/*
 * Holds one free-text comment on a student for one exam. StudentId and ExamId are stored under the
 * columns "Student" and "Exam". Both navigations are left out of JSON output.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace GarraTix.Models
{
    public class AdminComment
    {
        public long Id { get; set; }

        [Column("Student")]
        public string StudentId { get; set; }

        [Column("Exam")]
        public long ExamId { get; set; }

        public string Comment { get; set; }

        [JsonIgnore]
        public virtual Exam Exam { get; set; }

        [JsonIgnore]
        public virtual Student Student { get; set; }
    }
}
