/*
 * Holds one typed note about a student's behaviour tied to an exam. With no Column attributes, the
 * property names map to columns by convention, and both navigations are kept out of JSON.
 */
using System;
using System.Text.Json.Serialization;

namespace GarraTix.Models
{
    public class BehaviourNote
    {
        public long Id { get; set; }

        public string StudentId { get; set; }

        public long ExamId { get; set; }

        public Enums.TypeOfNote Type { get; set; }

        public string Note { get; set; }

        [JsonIgnore]
        public virtual Exam Exam { get; set; }

        [JsonIgnore]
        public virtual Student Student { get; set; }
    }
}
