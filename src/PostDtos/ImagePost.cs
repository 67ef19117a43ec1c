using GarraTix.Models;
using GarraTix.Models.Enums;

namespace GarraTix.PostDtos;
/// <summary>
/// Full image including Data, mirrored both ways with Image. Use and NewsId are nullable and stay
/// null when unset.
/// </summary>
public class ImagePost
{
    public long Id { get; set; }
    public string Text { get; set; }
    public string Name { get; set; }
    public UseOfCarousel? Use { get; set; }
    public long? NewsId { get; set; }
    public byte[] Data { get; set; }

    public static explicit operator Image(ImagePost image)
    {
        return new Image()
        {
            Id = image.Id,
            Text = image.Text,
            Name = image.Name,
            Use = image.Use,
            NewsId = image.NewsId,
            Data = image.Data
        };
    }

    public static explicit operator ImagePost(Image image)
    {
        return new ImagePost()
        {
            Id = image.Id,
            Text = image.Text,
            Name = image.Name,
            Use = image.Use,
            NewsId = image.NewsId,
            Data = image.Data
        };
    }
}
