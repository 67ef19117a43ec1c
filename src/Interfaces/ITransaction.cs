/*
 * Declares the read side of book lending as BookTransactionResult queries, either unfiltered, per
 * copy or per borrower, and each can be narrowed by an opening and closing date. PostAsync is the
 * only write.
 */
using GarraTix.Models;
using GarraTix.PostDtos;
using GarraTix.ResultDtos;

namespace GarraTix.Interfaces
{
    public interface ITransaction
    {
        Task<BookTransactionResult?> GetTransactionAsync(long id);

        Task<IEnumerable<BookTransactionResult>> GetTransactionsAsync();

        /// <summary>
        /// Each date-range overload mirrors an unbounded overload and adds the opening and closing
        /// pair in that order.
        /// </summary>
        Task<IEnumerable<BookTransactionResult>> GetTransactionsAsync(DateTime opening, DateTime closing);

        Task<IEnumerable<BookTransactionResult>> GetTransactionsByCopyAsync(string copyId);

        Task<IEnumerable<BookTransactionResult>> GetTransactionsByCopyAsync(string copyId, DateTime opening, DateTime closing);

        Task<IEnumerable<BookTransactionResult>> GetTransactionsByBorrowerAsync(string borrowerId);

        Task<IEnumerable<BookTransactionResult>> GetTransactionsByBorrowerAsync(string borrowerId, DateTime opening, DateTime closing);

        /// <summary>
        /// There is no edit or delete, so a transaction, once posted, is changed only through code
        /// outside this contract.
        /// </summary>
        Task<OperationResult> PostAsync(BookTransactionPost transaction);
    }
}
