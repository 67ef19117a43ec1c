/*
 * Holds a student's question to a teacher within a class, the optional answer and their
 * timestamps. AnswerTime and IsRead stay null until they are set.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace GarraTix.Models
{
    public class Consultation
    {
        public long Id { get; set; }
        
        public string Question { get; set; }

        public string Answer { get; set; }

        [Column("Teacher")]
        public string TeacherId { get; set; }

        [Column("Student")]
        public string StudentId { get; set; }
        public DateTime PostTime { get; set; }
        public DateTime? AnswerTime { get; set; }

        [Column("Klass")]
        public string ClassId { get; set; }
        public bool? IsRead { get; set; }

        [JsonIgnore]
        public virtual Student Student { get; set; }

        [JsonIgnore]
        public virtual Teacher Teacher { get; set; }

        /// <summary>
        /// Only null means unanswered; an empty string Answer still counts as answered.
        /// </summary>
        public bool IsAnswered
        {
            get
            {
                return this.Answer != null;
            }
        }
    }
}
