/*
 * Contract for contributions keyed by an int id: writes take ContributionPost, and reads return
 * ContributionResult singly, as a full list, or filtered by an author id or a book id.
 */
using GarraTix.Models;
using GarraTix.PostDtos;
using GarraTix.ResultDtos;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace GarraTix.Interfaces
{
    public interface IContribution
    {
        Task<OperationResult> AddAsync(ContributionPost dto);
        Task<OperationResult> DeleteAsync(int id);
        Task<OperationResult> EditAsync(ContributionPost dto);
        Task<ContributionResult> GetContributionAsync(int id);
        Task<IEnumerable<ContributionResult>> GetContributionsAsync();
        Task<IEnumerable<ContributionResult>> GetContributionsByAuthorAsync(int authorId);
        Task<IEnumerable<ContributionResult>> GetContributionsByBookAsync(int bookId);
    }
}
