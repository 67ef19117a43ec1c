using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.Json.Serialization;
using GarraTix.Models.Enums;

namespace GarraTix.Models
{
    public class Book
    {
        public int Id { get; set; }
        public string Title { get; set; }
        public Enums.BookLevel Level { get; set; }
        public Enums.BookType Type { get; set; }
        public int Year { get; set; }
        public string Isbn { get; set; }
        public int? EditionNumber { get; set; }
        public int PublisherId { get; set; }
        
        [JsonIgnore]
        public virtual Publisher Publisher { get; set; }

        /// <summary>
        /// Gives the ordinal edition, or null when EditionNumber is unset. 11, 12 and 13 (also 111,
        /// 212 and so on) take "th". Otherwise the last digit decides: 21 gives "21st", 22 gives
        /// "22nd", 0 gives "0th".
        /// </summary>
        public string Edition
        {
            get
            {
                if (!EditionNumber.HasValue)
                {
                    return null;
                }

                string number = EditionNumber.Value.ToString();

                if (EditionNumber.Value % 100 is 11 or 12 or 13)
                {
                    return number + "th";
                }

                if (number.EndsWith('1'))
                {
                    return number + "st";
                }
                if (number.EndsWith('2'))
                {
                    return number + "nd";
                }
                if (number.EndsWith('3'))
                {
                    return number + "rd";
                }

                return number + "th";
            }
        }

        /// <summary>
        /// A missing Publisher leaves an empty name rather than throwing.
        /// </summary>
        public override string ToString()
        {
            return $"{Title} - {this.Publisher?.Name} ({Year})";
        }
        /// <summary>
        /// Joins the author list, year, title and publisher name. Unset parts come out empty, but
        /// the separators stay.
        /// </summary>
        public string Reference { get
            {
                return $"{this.Author} {this.Year}. {this.Title}. {this.Publisher?.Name}";
            }
        }
        /// <summary>
        /// Joins ShortName values as a list: one author gives "A", two give "A &amp; B", three give
        /// "A, B &amp; C". Null or empty Authors gives "".
        /// </summary>
        public string Author
        {
            get
            {

                StringBuilder namesReference = new StringBuilder();
                List<Author> authors = Authors?.ToList() ?? new List<Author>();

                for (int i = 0; i < authors.Count; i++)
                {
                    if (i == 0)
                    {
                        namesReference.Append(authors[0].ShortName);
                    }
                    else if (i > 0 && i < (authors.Count - 1))
                    {
                        namesReference.Append($", {authors[i]?.ShortName}");
                    }
                    else if (i == (authors.Count - 1))
                    {
                        namesReference.Append($" & {authors[i].ShortName}");
                    }
                }
                return namesReference.ToString();
            }
        }


        [JsonIgnore]
        public virtual ICollection<Contribution> Contributions { get; set; } = new List<Contribution>();

        [JsonIgnore]
        public virtual ICollection<Copy> Copies { get; set; } = new List<Copy>();

        /// <summary>
        /// The author list read by the Author and Reference properties; ignored in JSON like the
        /// other navigations.
        /// </summary>
        [JsonIgnore]
        public virtual ICollection<Author> Authors { get; set; } = new List<Author>();
    }
}
