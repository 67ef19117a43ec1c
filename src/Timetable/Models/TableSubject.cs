/*
 * A timetable subject whose allocations are left out of JSON; ToString shows the description
 * followed by the id in brackets.
 */
using System.Text.Json.Serialization;

namespace GarraTix.Timetable.Models
{
	public class TableSubject
	{
		public string? Id { get; set; }
		public string? Description { get; set; }
		public override string ToString()
		{
			return $"{Description} ({Id})";
		}

		[JsonIgnore]
		public virtual ICollection<Allocation> Allocations { get; } = new List<Allocation>();
	}
}
