using GarraTix.Models;
using GarraTix.Models.Enums;

namespace GarraTix.Timetable.Models
{
	/// <summary>
	/// Entries for a single day of the week
	/// </summary>
	public class DayEntry
	{
		/// <summary>
		/// Day uses DayofWeek from GarraTix.Models.Enums, not System.DayOfWeek. The two are
		/// distinct types.
		/// </summary>
		public int Id { get; set; }

		/// <summary>
		/// Day of the week
		/// </summary>
		public DayofWeek Day { get; set; }

		/// <summary>
		/// Entries for a single day of the week - each entry represents a single lesson for a single class
		/// </summary>
		public IEnumerable<EntryDto> Entries{ get; set; }
	}
}
