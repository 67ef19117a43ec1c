using System.Text.Json.Serialization;

namespace GarraTix.Timesheet.Models
{
    public class Errand
    {
        public long Id { get; set; }
        public string TeacherId { get; set; }
        public DateTime TimeOut { get; set; }

        /// <summary>
        /// What work teacher did
        /// </summary>
        public string Activity { get; set; }

        /// <summary>
        /// If null, teacher is still productive
        /// </summary>
        public DateTime? TimeIn { get; set; }

        /// <summary>
        /// Left out of JSON, so clients see only TeacherId. TimeOut is required while TimeIn is
        /// nullable.
        /// </summary>
        [JsonIgnore]
        public virtual TimeTeacher Teacher { get; set; }
    }
}
