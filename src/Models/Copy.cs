/*
 * Models one physical copy of a book, with its condition and its transaction history.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace GarraTix.Models
{
    public class Copy
    {
        public string Id { get; set; }
        public Enums.BookCondition Condition { get; set; }
        public int BookId { get; set; }

        /// <summary>
        /// Not stored in the database, so it is false on every loaded copy until the calling code
        /// computes and sets it.
        /// </summary>
        [NotMapped]
        public bool IsAvailable { get; set; }

        [JsonIgnore]
        public virtual Book Book { get; set; }

        [JsonIgnore]
        public virtual ICollection<BookTransaction> Transactions { get; set; } = new List<BookTransaction>();
    }
}
