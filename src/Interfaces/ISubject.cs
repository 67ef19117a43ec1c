/*
 * Declares the subject contract: subjects are listed, fetched by string id with a possibly null
 * result, added, edited and listed through GetLocalSubjectsAsync, and there is no delete.
 */
using GarraTix.Models;

namespace GarraTix.Interfaces
{
    public interface ISubject
    {
        Task<IEnumerable<Subject>> GetAllAsync();

        Task<Subject?> GetSubjectAsync(string id);

        Task<OperationResult> AddAsync(Subject subject);

        Task<OperationResult> EditAsync(Subject subject);
        Task<IEnumerable<Subject>> GetLocalSubjectsAsync();
    }
}
