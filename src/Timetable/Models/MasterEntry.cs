using GarraTix.Models.Enums;

namespace GarraTix.Timetable.Models
{
	/// <summary>
	/// The timetable for a single day where a number of classes meet with a teacher at a specified time during the day
	/// </summary>
	public class MasterEntry
	{
		/// <summary>
		/// The day for the timetable
		/// </summary>
		public DayofWeek Day { get; set; }

		/// <summary>
		/// Each entry represensts a single class and all the entries made that day for that class
		/// </summary>
		public IEnumerable<ClassEntry> Entries { get; set; }
	}
}
