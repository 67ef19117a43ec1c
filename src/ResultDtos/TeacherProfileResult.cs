/*
 * Presents one entry of a teacher's profile, with occupation type, institution, title and start
 * and end dates, together with the Teacher entity, built from TeacherProfile by one explicit cast
 * that copies every field.
 */
using GarraTix.Models;
using GarraTix.Models.Enums;

namespace GarraTix.ResultDtos;
public class TeacherProfileResult
{
    public long Id { get; set; }
    public string TeacherId { get; set; }
    public OccupationType Type { get; set; }
    public string Institution { get; set; }
    public DateTime StartDate { get; set; }
    /// <summary>
    /// Not nullable, and the cast copies it without checking that it falls after StartDate.
    /// </summary>
    public DateTime EndDate { get; set; }
    public string Title { get; set; }
    public virtual Teacher Teacher { get; set; }

    public static explicit operator TeacherProfileResult(TeacherProfile profile)
    {
        return new TeacherProfileResult()
        {
            Id = profile.Id,
            TeacherId = profile.TeacherId,
            Type = profile.Type,
            Institution = profile.Institution,
            StartDate = profile.StartDate,
            EndDate = profile.EndDate,
            Title = profile.Title,
            Teacher = profile.Teacher
        };
    }
}
