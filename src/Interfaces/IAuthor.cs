/*
 * Contract for author records keyed by an int id: add and edit take the Author model itself, and
 * reads return one author or the full list.
 */
using GarraTix.Models;
using GarraTix.PostDtos;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace GarraTix.Interfaces
{
    public interface IAuthor
    {
        Task<OperationResult> AddAsync(Author author);
        Task<OperationResult> DeleteAsync(int id);
        Task<OperationResult> EditAsync(Author author);
        Task<Author> GetAuthorAsync(int id);
        Task<IEnumerable<Author>> GetAuthorsAsync();
    }
}
