/*
 * Basic details of an organisation for the timetable, including period length.
 */
namespace GarraTix.Timetable.Models
{
	public class TableOrganisation
	{
		public long Id { get; set; }
		public string? Name { get; set; }
		public int PeriodLength { get; set; }
		public string? Motto { get; set; }
	}
}
