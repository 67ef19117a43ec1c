/*
 * A teacher as the timesheet sees it, with login fields, admin and active flags, and the teacher's
 * registers and errands. Both collections start empty and are left out of JSON, so a serialised
 * teacher carries only its own fields.
 */
using System.Text.Json.Serialization;

namespace GarraTix.Timesheet.Models
{
    public class TimeTeacher
    {
        /// <summary>
        /// Links to timetable id
        /// </summary>
        public string Id { get; set; }
        public string Name { get; set; }
        public string Password { get; set; }
        public bool IsAdmin { get; set; }
        public bool IsActive { get; set; }

        public override string ToString()
        {
            return $"{Name} ({Id})";
        }

        [JsonIgnore]
        public virtual ICollection<TimeRegister> Registers { get; } = new List<TimeRegister>();

        [JsonIgnore]
        public virtual ICollection<Errand> Errands { get; } = new List<Errand>();
    }
}
