namespace GarraTix.Timetable.Models
{
	/// <summary>
	/// A teacher's load
	/// </summary>
	public class TeacherLoad
	{
		/// <summary>
		/// Periods teacher taught without arranging cover
		/// </summary>
		public IEnumerable<Load> Loads { get; set; }

		/// <summary>
		/// Total number of periods teacher actually taught
		/// </summary>
		public int Total { get; set; }

		/// <summary>
		/// Teacher
		/// </summary>
		public TableTeacher Teacher { get; set; }
	}
}
