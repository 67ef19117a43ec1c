/*
 * Contract for books keyed by an int id: writes take BookPost, reads return BookResult, and the
 * list can be narrowed to one publisher.
 */
using GarraTix.Models;
using GarraTix.PostDtos;
using GarraTix.ResultDtos;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace GarraTix.Interfaces
{
    public interface IBook
    {
        Task<OperationResult> AddAsync(BookPost bk);
        Task<OperationResult> DeleteAsync(int id);
        Task<OperationResult> EditAsync(BookPost bk);
        Task<BookResult> GetBookAsync(int id);
        Task<IEnumerable<BookResult>> GetBooksAsync();
        Task<IEnumerable<BookResult>> GetBooksAsync(int publisherId);
    }
}
