/*
 * Holds a time tied to one clock-in register entry through RegisterId. ToString needs Register and
 * its Teacher loaded, and shows the teacher's name, the clock-in as day/month/year hours:minutes,
 * then this time.
 */
using System.Text.Json.Serialization;

namespace GarraTix.Timesheet.Models
{
    public class TimeRequest
    {
        public long Id { get; set; }
        /// <summary>
        /// Refers to clockin
        /// </summary>
        public long RegisterId { get; set; }
        public DateTime Time { get; set; }

        [JsonIgnore]
        public virtual TimeRegister Register { get; }

        public override string ToString()
        {
            return $"{Register.Teacher.Name} ({Register.ClockIn:dd/MM/yyyy HH:mm}) - {Time:HH:mm}";
        }
    }
}
