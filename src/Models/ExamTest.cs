/*
 * Links an exam to one piece of work with an integer weight. Id is stored in "TestId", and WorkId
 * in "Test".
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace GarraTix.Models
{
    public class ExamTest
    {
        [Column("TestId")]
        public long Id { get; set; }

        [Column("Exam")]
        public long ExamId { get; set; }

        [Column("Test")]
        public string WorkId { get; set; }

        public int Weight { get; set; }

        [JsonIgnore]
        public virtual Exam Exam { get; set; }
        /// <summary>
        /// The navigation is typed as Work even though its name is Test, and it is keyed by WorkId.
        /// </summary>
        [JsonIgnore]
        public virtual Work Test { get; set; }
    }
}
