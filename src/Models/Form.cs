/*
 * Models a form group of students. The form number is computed from a base value and an optional
 * joining year, and the display name, level and id format are all derived from it. The form also
 * links to its form teacher, its classes and its students.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace GarraTix.Models
{
    public class Form
    {

        public string Id { get; set; }

        [Column("FormGroup")]
        public string Group { get; set; }
        public int FormYear { get; set; }
        [Column("FormTeacher")]
        public string TeacherId { get; set; }
        public bool IsActive { get; set; }
        public DateTime DateCreated { get; set; }
        public string Description { get; set; }

        /// <summary>
        /// For example, CurrentForm 3 and Group "B" give "Form 3B".
        /// </summary>
        public string Name { get { 
                return $"Form {this.CurrentForm}{this.Group}";} }

        public int? Yoj { get; set; }
        /// <summary>
        /// FormYear is the form number in the year Yoj. With Yoj set, the form rises by one each
        /// calendar year, so FormYear 1 with Yoj two years back gives 3. There is no upper cap.
        /// Without Yoj, FormYear is returned unchanged.
        /// </summary>
        public int CurrentForm
        {
            get
            {
                if (Yoj.HasValue)
                {
                    return DateTime.Now.Year - Yoj.Value + FormYear;

                }

                return FormYear;
            }
        }
        /// <summary>
        /// Builds "F" + form + group + "-" + year, so GenerateId(2, "B", y) gives "F2B-" followed
        /// by y. It does not read any instance state.
        /// </summary>
        public static string GenerateId(int currentForm, string classGroup, int yoj)
        {
            return $"F{currentForm}{classGroup}-{yoj}";
        }

        /// <summary>
        /// Forms 1–2 are Junior, 3–4 Ordinary and 5–6 Advanced. Any other value, such as 0 or a
        /// form past 6 reached through the Yoj arithmetic, also falls back to Junior.
        /// </summary>
        public Enums.FormLevel Level
        {
            get
            {

                int level = CurrentForm;

                if (level == 1 || level == 2)
                {
                    return Enums.FormLevel.Junior;
                }

                else if (level == 3 || level == 4)
                {
                    return Enums.FormLevel.Ordinary;
                }
                else if (level == 5 || level == 6)
                {
                    return Enums.FormLevel.Advanced;
                }

                return Enums.FormLevel.Junior;
            }
        }

        [JsonIgnore]
        public virtual Teacher Teacher { get; set; }


        [JsonIgnore]
        public virtual ICollection<Class> Classes { get; set; } = new List<Class>();

        [JsonIgnore]
        public virtual ICollection<Student> Students { get; set; } = new List<Student>();
    }
}
