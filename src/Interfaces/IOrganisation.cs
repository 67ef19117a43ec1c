/*
 * Declares the contract for a single organisation record, which is read without a key and may be
 * null, and for editing its Image list.
 */
using GarraTix.Models;

namespace GarraTix.Interfaces
{
    public interface IOrganisation
    {
        Task<Organisation?> GetOrganisationAsync();
        Task<OperationResult> EditAsync(Organisation organisation);
        Task<IEnumerable<Image>> GetImagesAsync();
        Task<OperationResult> EditImagesAsync(IEnumerable<Image> images);
    }
}
