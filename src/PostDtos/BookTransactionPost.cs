/*
 * Describes a movement of a book copy for a borrower, with the posting user and time, and turns
 * into a BookTransaction through one explicit cast that copies every field; there is no reverse
 * cast.
 */
using GarraTix.Models;
using GarraTix.Models.Enums;

namespace GarraTix.PostDtos;
public class BookTransactionPost
{
    public long Id { get; set; }
    public DateTime Date { get; set; }
    public string BorrowerId { get; set; }
    public string CopyId { get; set; }
    public Direction Type { get; set; }
    public string PostUserId { get; set; }
    /// <summary>
    /// Kept apart from Date, and the cast copies both as given, so the caller must fill PostDate
    /// itself.
    /// </summary>
    public DateTime PostDate { get; set; }
    public string Description { get; set; }

    public static explicit operator BookTransaction(BookTransactionPost transaction)
    {
        return new BookTransaction()
        {
            Id = transaction.Id,
            Date = transaction.Date,
            BorrowerId = transaction.BorrowerId,
            CopyId = transaction.CopyId,
            Type = transaction.Type,
            PostUserId = transaction.PostUserId,
            PostDate = transaction.PostDate,
            Description = transaction.Description
        };
    }
}
