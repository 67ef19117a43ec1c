/*
 * Carries a newsletter between the Newsletter model and callers, with explicit conversions in both
 * directions.
 */
using GarraTix.Models;

namespace GarraTix.Dtos;

public class NewsDto
{
    public long           Id      { get; set; }
    public string         Headline       { get; set; }
    public string         TeacherId     { get; set; }
    public string         Name       { get; set; }
    public DateTime       PostDate   { get; set; }
    public TeacherDto     Teacher    { get; set; }
    public bool           IsPublic   { get; set; }
    public string         Text   { get; set; }
    public IEnumerable<ImageDto> Images { get; set; }
    
    /// <summary>
    /// Copies the scalar fields and converts Teacher only when it is present. IsPublic and Images
    /// are not set here, so they stay false and null.
    /// </summary>
    public static explicit operator NewsDto(Newsletter newsletter)
    {
        return new NewsDto
        {
            Id = newsletter.Id, Headline = newsletter.Headline, TeacherId = newsletter.TeacherId,
            Name = newsletter.Name,
            Text = newsletter.Text, Teacher = newsletter.Teacher == null ? null : (TeacherDto)newsletter.Teacher, PostDate = newsletter.PostDate,
        };
    }

    /// <summary>
    /// Copies back only the scalar fields; Teacher, IsPublic and Images on the DTO are not carried
    /// over to the Newsletter.
    /// </summary>
    public static explicit operator Newsletter(NewsDto newsletter)
    {
        return new Newsletter
        {
            Id = newsletter.Id,
            Headline = newsletter.Headline,
            TeacherId = newsletter.TeacherId,
            Name = newsletter.Name,
            Text = newsletter.Text,
            PostDate = newsletter.PostDate
        };
    }
}
