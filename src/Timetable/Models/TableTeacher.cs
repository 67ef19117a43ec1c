/*
 * A timetable teacher; ToString shows the name with the id in brackets, and allocations stay out
 * of JSON.
 */
using System.Text.Json.Serialization;

namespace GarraTix.Timetable.Models
{
	public class TableTeacher
	{
		public string? Id { get; set; }
		public string? Name { get; set; }
		public override string ToString()
		{
			return $"{Name} ({Id})";
		}

		[JsonIgnore]
		public virtual ICollection<Allocation> Allocations { get; } = new List<Allocation>();
	}
}
