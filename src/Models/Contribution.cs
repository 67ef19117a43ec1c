/*
 * Links one book to one author by their ids. JsonIgnore leaves the Book and Author navigation
 * objects out of serialized JSON.
 */
using System.Text.Json.Serialization;

namespace GarraTix.Models
{
    public class Contribution
    {
        public int Id { get; set; }
        public int BookId { get; set; }
        public int AuthorId { get; set; }

        [JsonIgnore]
        public virtual Book Book { get; set; }

        [JsonIgnore]
        public virtual Author Author { get; set; }
    }
}
