/*
 * Contract for account lookups keyed by account id: the balance as an OperationResult, the
 * statement entries, and a statement PDF returned as a string.
 */
using GarraTix.Models;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace GarraTix.Interfaces
{
    public interface IAccount
    {
        Task<OperationResult> GetBalanceAsync(string accountId);
        Task<IEnumerable<Dtos.StatementEntry>> GetStatementEntriesAsync(string accountId);
        Task<string> GetStatementPdfAsync(string accountId);
    }
}
