/*
 * A timetable period with a start time and a TypeOfPeriod; its entries are left out of JSON, and
 * ToString shows only the Id.
 */
using GarraTix.Models.Enums;
using System.Text.Json.Serialization;

namespace GarraTix.Timetable.Models
{
	public class Period
	{
		public string? Id { get; set; }
		public DateTime StartTime { get; set; }

		public TypeOfPeriod BreakType { get; set; }

		[JsonIgnore]
		public virtual ICollection<Entry> Entries { get; } = new List<Entry>();

		public override string ToString()
		{
			return Id;
		}
	}
}
