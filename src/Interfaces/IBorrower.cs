/*
 * Contract for borrowers keyed by a string id, with CRUD on the Borrower model and
 * AuthenticateAsync turning an id and password pair into a bool.
 */
using GarraTix.Models;
using GarraTix.PostDtos;
using GarraTix.ResultDtos;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace GarraTix.Interfaces
{
    public interface IBorrower
    {
        Task<OperationResult> AddAsync(Borrower borr);
        Task<bool> AuthenticateAsync(string id, string password);
        Task<OperationResult> DeleteAsync(string id);
        Task<OperationResult> EditAsync(Borrower borr);
        Task<Borrower> GetBorrowerAsync(string id);
        Task<IEnumerable<Borrower>> GetBorrowersAsync();
    }
}
