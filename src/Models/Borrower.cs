/*
 * Models a library borrower with a string Id, name and password, plus the borrower's book
 * transactions.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace GarraTix.Models
{
    public class Borrower
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string Password { get; set; }

        [JsonIgnore]
        public virtual ICollection<BookTransaction> BookTransactions { get; set; } = new List<BookTransaction>();
    }
}
