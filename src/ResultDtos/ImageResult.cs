/*
 * Gives an image's metadata and its linked Newsletter entity without the image bytes, built from
 * Image by one explicit cast; there is no cast back.
 */
using GarraTix.Models;
using GarraTix.Models.Enums;

namespace GarraTix.ResultDtos;
public class ImageResult
{
    public long Id { get; set; }
    public string Text { get; set; }
    public string Name { get; set; }
    public UseOfCarousel? Use { get; set; }
    public long? NewsId { get; set; }
    /// <summary>
    /// Assigned the Image's Newsletter object directly, so it holds whatever that property holds,
    /// null included.
    /// </summary>
    public virtual Newsletter Newsletter { get; set; }

    public static explicit operator ImageResult(Image image)
    {
        return new ImageResult()
        {
            Id = image.Id, 
            Text = image.Text,
            Name = image.Name,
            Use = image.Use,
            Newsletter = image.Newsletter,
            NewsId= image.NewsId
        };
    }
}
