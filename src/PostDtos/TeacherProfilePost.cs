/*
 * Describes one entry in a teacher's background: an occupation type, an institution, a title and a
 * date range. It casts to and from TeacherProfile by copying seven fields into a new object.
 */
using System.ComponentModel.DataAnnotations.Schema;
using GarraTix.Models;
using GarraTix.Models.Enums;

namespace GarraTix.PostDtos;

public class TeacherProfilePost
{
    public long Id { get; set; }

    public string TeacherId { get; set; }

    public OccupationType Type { get; set; }

    public string Institution { get; set; }

    public DateTime StartDate { get; set; }

    /// <summary>
    /// Copied as is, and nothing here keeps EndDate after StartDate. An absent end date arrives as
    /// DateTime.MinValue because the type is not nullable.
    /// </summary>
    public DateTime EndDate { get; set; }

    public string Title { get; set; }

    public static explicit operator TeacherProfile(TeacherProfilePost profile) =>
        new TeacherProfile()
        {
            Id = profile.Id,
            TeacherId = profile.TeacherId,
            Type = profile.Type,
            Institution = profile.Institution,
            StartDate = profile.StartDate,
            EndDate = profile.EndDate,
            Title = profile.Title
        };

    public static explicit operator TeacherProfilePost(TeacherProfile profile) =>
        new TeacherProfilePost()
        {
            Id = profile.Id,
            TeacherId = profile.TeacherId,
            Type = profile.Type,
            Institution = profile.Institution,
            StartDate = profile.StartDate,
            EndDate = profile.EndDate,
            Title = profile.Title
        };
}
