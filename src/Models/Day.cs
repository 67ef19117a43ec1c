/*
 * Represents one calendar day, flagged as a holiday or not, that register entries attach to.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace GarraTix.Models
{
    public class Day
    {
        public long Id { get; set; }
        public DateTime RegDate { get; set; }
        public bool IsHoliday { get; set; }

        [JsonIgnore]
        public virtual ICollection<Register> Registers { get; set; } = new List<Register>();
    }
}
