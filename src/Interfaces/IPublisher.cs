/*
 * Declares add, edit, delete and lookup operations for publishers keyed by int id, where
 * GetPublisherAsync may return null.
 */
using GarraTix.Models;

namespace GarraTix.Interfaces
{
    public interface IPublisher
    {
        Task<OperationResult> AddAsync(Publisher publisher);
        Task<OperationResult> DeleteAsync(int id);
        Task<OperationResult> EditAsync(Publisher publisher);
        Task<Publisher?> GetPublisherAsync(int id);
        Task<IEnumerable<Publisher>> GetPublishersAsync();
    }
}
