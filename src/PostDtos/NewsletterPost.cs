/*
 * Holds newsletter input and converts it one way into a new Newsletter, copying all eight fields.
 * No cast back from Newsletter is defined here.
 */
using System.ComponentModel.DataAnnotations.Schema;
using GarraTix.Models;

namespace GarraTix.PostDtos;

public class NewsletterPost
{
    public long Id { get; set; }

    public string Headline { get; set; }

    public string TeacherId { get; set; }

    public string Name { get; set; }

    public DateTime PostDate { get; set; }

    public bool IsPublic { get; set; }

    public string Text { get; set; }

    /// <summary>
    /// The cast hands the same array reference to the Newsletter, so later changes to its contents
    /// show through both objects.
    /// </summary>
    public byte[] Data { get; set; }

    public static explicit operator Newsletter(NewsletterPost post) =>
        new Newsletter()
        {
            Id = post.Id,
            Headline = post.Headline,
            TeacherId = post.TeacherId,
            Name = post.Name,
            Text = post.Text,
            Data = post.Data,
            IsPublic = post.IsPublic,
            PostDate = post.PostDate
        };
}
