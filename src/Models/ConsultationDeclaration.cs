/*
 * Declares, for one class and one exam, how many consultations are possible. Each student's
 * ConsultationCount hangs off this record, and the Possible value is read from here.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace GarraTix.Models
{
    public class ConsultationDeclaration
    {
        public long Id { get; set; }
        public int Possible { get; set; }
        public long ExamId { get; set; }
        public string ClassId { get; set; }
        
        [JsonIgnore]
        public virtual Class Class { get; set; }

        [JsonIgnore]
        public virtual Exam Exam { get; set; }

        [JsonIgnore]
        public virtual ICollection<ConsultationCount> ConsultationCounts { get; set; } = new List<ConsultationCount>();
    }
}
