/*
 * Contract for copies keyed by a string id, unlike the int ids used for books and authors: writes
 * take CopyPost, and reads return CopyResult singly, all, or those of one borrower, book or
 * author.
 */
using GarraTix.Models;
using GarraTix.PostDtos;
using GarraTix.ResultDtos;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace GarraTix.Interfaces
{
    public interface ICopy
    {
        Task<OperationResult> AddAsync(CopyPost pub);
        Task<OperationResult> DeleteAsync(string id);
        Task<OperationResult> EditAsync(CopyPost pub);
        Task<IEnumerable<CopyResult>> GetBorrowerCopiesAsync(string borrowerId);
        Task<CopyResult> GetCopyAsync(string id);
        Task<IEnumerable<CopyResult>> GetCopiesAsync();
        Task<IEnumerable<CopyResult>> GetCopiesByBookAsync(int bookId);
        Task<IEnumerable<CopyResult>> GetCopiesByAuthorAsync(int authorId);
    }
}
