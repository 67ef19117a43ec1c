/*
 * Result form of one lending movement of a book copy: the borrower, the copy, the direction, when
 * it happened, and who posted it and when. The explicit conversion from BookTransaction copies
 * every field one for one.
 */
using GarraTix.Models;
using GarraTix.Models.Enums;
using System;

namespace GarraTix.ResultDtos
{
    public class BookTransactionResult
    {
        public long Id { get; set; }
        public DateTime Date { get; set; }
        /// <summary>
        /// Student or teacher
        /// </summary>
        public string BorrowerId { get; set; }

        public string CopyId { get; set; }

        /// <summary>
        /// Book borrowed or returned
        /// </summary>
        public Direction Type { get; set; }

        public string PostUserId { get; set; }

        public DateTime PostDate { get; set; }

        public string Description { get; set; }

        public virtual Borrower Borrower { get; set; }
        public virtual Copy Copy { get; set; }

        /// <summary>
        /// Unlike the student and teacher conversions elsewhere, Borrower and Copy are passed on as
        /// model objects, not turned into DTOs.
        /// </summary>
        public static explicit operator BookTransactionResult(BookTransaction transaction)
        {
            return new BookTransactionResult()
            {
                Id = transaction.Id,
                Date = transaction.Date,
                BorrowerId = transaction.BorrowerId,
                CopyId = transaction.CopyId,
                Type = transaction.Type,
                PostUserId = transaction.PostUserId,
                PostDate = transaction.PostDate,
                Description = transaction.Description,
                Borrower = transaction.Borrower,
                Copy = transaction.Copy,
            };
        }
    }
}
