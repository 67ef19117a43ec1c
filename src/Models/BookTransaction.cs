/*
 * Records one movement of a book copy for a borrower. Type gives the direction of the movement.
 * PostUserId and PostDate record who entered it and when, separately from Date, the date of the
 * transaction itself.
 */
using System;
using System.Text.Json.Serialization;

namespace GarraTix.Models
{
    public class BookTransaction
    {
        public long Id { get; set; }
        public DateTime Date { get; set; }
        public string BorrowerId { get; set; }
        public string CopyId { get; set; }
        public Enums.Direction Type { get; set; }
        public string PostUserId { get; set; }
        public DateTime PostDate { get; set; }
        public string Description { get; set; }

        /// <summary>
        /// These are excluded from serialization, so JSON output carries only BorrowerId and
        /// CopyId.
        /// </summary>
        [JsonIgnore]
        public virtual Borrower Borrower { get; set; }

        [JsonIgnore]
        public virtual Copy Copy { get; set; }
    }
}
