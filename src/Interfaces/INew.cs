/*
 * Declares the newsletter service contract, which lists news as NewsDto, adds items from a
 * NewsletterPost and manages the images attached to an item by its long id.
 */
using GarraTix.Dtos;
using GarraTix.Models;
using GarraTix.PostDtos;

namespace GarraTix.Interfaces
{
    public interface INew
    {
        Task<IEnumerable<NewsDto>> GetAllAsync();
        /// <summary>
        /// Both lookups take the same long id: this one yields the Newsletter model and the next
        /// yields a NewsDto, and either may return null.
        /// </summary>
        Task<Newsletter?> GetNewsAsync(long id);
        Task<NewsDto?> GetNewsDtoAsync(long id);
        Task<OperationResult> AddAsync(NewsletterPost news);
        Task<OperationResult> DeleteAsync(long id);
        Task<OperationResult> EditImagesAsync(IEnumerable<ImagePost> images);
        Task<IEnumerable<NewsDto>> GetLocalNewsAsync();
        Task<IEnumerable<Image>> GetImagesAsync(long id);
        Task<IEnumerable<NewsDto>> GetTopFourAsync();
    }
}
