/*
 * Models a book author, with a computed short form of the name and the author's contributions.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace GarraTix.Models
{
    public class Author
    {
        public int Id { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Keeps the first word and reduces each later word to its initial plus a dot, so "Ngugi wa
        /// Thiongo" gives "Ngugi w. T.". Repeated spaces are dropped. A Name that is empty or only
        /// spaces returns Name unchanged, and a null Name throws.
        /// </summary>
        public string ShortName
        {
            get
            {
                string[] name = Name.Split(' ', StringSplitOptions.RemoveEmptyEntries);

                if (name.Length > 0)
                {
                    string shortName = name[0];
                    for (int i = 1; i < name.Length; i++)
                    {
                        shortName = shortName + " " + name[i].Substring(0, 1) + ".";
                    }

                    return shortName;
                }

                return Name;
            }
        }

        [JsonIgnore]
        public virtual ICollection<Contribution> Contributions { get; set; } = new List<Contribution>();
    }
}
