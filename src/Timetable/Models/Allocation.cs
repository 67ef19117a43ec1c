/*
 * Links a subject, a teacher and a class, and holds the timetable entries made for that link.
 * Abbreviation shortens the class description, and AllocationDto flattens an allocation to names,
 * which needs Teacher, Class and Subject loaded.
 */
using System.Text.Json.Serialization;

namespace GarraTix.Timetable.Models
{
	// A subject assigned to a teacher and a class
	public class Allocation
	{
		public int Id { get; set; }

		public string? TeacherId { get; set; }
		public string? SubjectId { get; set; }
		public int ClassId { get; set; }

		[JsonIgnore]
		public virtual TableTeacher Teacher { get; set; }

		[JsonIgnore]
		public virtual TableSubject Subject{ get; set; }

		[JsonIgnore]
		public virtual TableClass Class { get; set; }

		[JsonIgnore]
		public virtual ICollection<Entry> Entries{ get; } = new List<Entry>();

		public override string ToString()
		{
			return $"{Subject.Description} ({Teacher.Name})";
		}

		public string Abbreviation
		{
			get
			{
				var bits = Class.Description.Split(' ', StringSplitOptions.RemoveEmptyEntries);
				if (bits.Length == 1)
                {
					// One word keeps its first three letters, e.g. "Remove" gives "Rem"; a word of
					// up to two letters stays whole.
					if (bits[0].Length > 2)
						return bits[0].Substring(0, 3);
					return bits[0];
                }

				if (bits.Length == 2)
                {
					// Two words: "Form 4A" gives "F" + "4A" = "F4A"; if the second is one letter,
					// "Form 4" gives "Fo" + "4" = "Fo4".
					if (bits[1].Length > 1)
						return bits[0].Substring(0, 1) + bits[1].Substring(0, 2);

					if (bits[0].Length > 1)
						return bits[0].Substring(0, 2) + bits[1].Substring(0, 1);

					return bits[0];
                }
				// Three or more words give the initials of the first three, e.g. "Lower Sixth
				// Science" gives "LSS".
				return bits[0].Substring(0, 1) + bits[1].Substring(0, 1) + bits[2].Substring(0, 1);
			}
        }
	}

	internal class AllocationDto 
	{
		public int Id { get; set; }
		public string? TeacherName { get; set; }

		public string? SubjectName { get; set; }
		public string? ClassName { get; set; }

		public static explicit operator AllocationDto(Allocation allocation) {

			return new AllocationDto()
			{
				Id = allocation.Id,
				TeacherName = allocation.Teacher.Name,
				ClassName = allocation.Class.Description,
				SubjectName = allocation.Subject.Description,
			};
		}
	}

}
