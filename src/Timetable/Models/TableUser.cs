/*
 * A timetable login with a name, password and admin flag.
 */
namespace GarraTix.Timetable.Models
{
	public class TableUser
	{
		public string? Id { get; set; }
		public string? Name { get; set; }
		public string? Pwd { get; set; }
		public bool IsAdmin { get; set; }
	}
}
