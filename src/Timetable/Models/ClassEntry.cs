namespace GarraTix.Timetable.Models
{
	/// <summary>
	/// The entry for a single class for single day in the week
	/// </summary>
	public class ClassEntry
	{
		/// <summary>
		/// Entries is an IEnumerable, so a deferred query assigned to it runs again on every
		/// enumeration.
		/// </summary>
		public int Id { get; set; }

		/// <summary>
		/// Class for which the entry is made
		/// </summary>
		public TableClass Class { get; set; }

		/// <summary>
		/// A list of entries (subject taught by whom in a classroom)
		/// </summary>
		public IEnumerable<EntryDto> Entries { get; set; }
	}
}
