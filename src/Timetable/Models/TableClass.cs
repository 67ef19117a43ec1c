/*
 * A timetable class named by its Description, from which Form and then Level are derived.
 */
using GarraTix.Models.Enums;
using System.Text.Json.Serialization;

namespace GarraTix.Timetable.Models
{
	public class TableClass
	{
		public int Id { get; set; }
		public string? Description { get; set; }
		public override string ToString()
		{
			return Description;
		}

		public int Form {
			get {
				var number = string.Empty;
				// Every digit anywhere is joined: "Form 4A" gives 4, "Form 1 Group 2" gives 12; no
				// digits, or too many for an int, give 0.
				foreach (var c in Description) {
					var valid = int.TryParse(c.ToString(), out _);
					if (valid)
						number += c;
				}
				bool isNumber = int.TryParse(number, out int f);
				if (!isNumber)
					return 0;
				return f;
            }
        }

		public FormLevel Level {
			get {
				var form = Form;
				// Forms 0 to 2 are Junior, 3 and 4 Ordinary, 5 and 6 Advanced, and anything above
				// 6 falls back to Junior.
				if (form <= 2)
					return FormLevel.Junior;
				if (form <=4)
					return FormLevel.Ordinary;
				if (form <= 6)
					return FormLevel.Advanced;
				return FormLevel.Junior;
            }
        }

		[JsonIgnore]
		public virtual ICollection<Allocation> Allocations { get; } = new List<Allocation>();
	}
}
