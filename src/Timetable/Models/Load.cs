namespace GarraTix.Timetable.Models
{
	/// <summary>
	/// Periods a teacher is teaching without assignimg cover
	/// </summary>
	public class Load
	{
		/// <summary>
		/// Total number of periods - may be modified since all the periods for the school may not be taught in a single day
		/// </summary>
		public int Total { get; set; }

		/// <summary>
		/// The subject, class and teacher
		/// </summary>
		public Allocation Allocation { get; set; }
	}
}
