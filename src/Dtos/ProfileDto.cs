/*
 * Wraps a teacher profile together with its teacher converted to TeacherDto.
 */
using GarraTix.Models;

namespace GarraTix.Dtos;

public class ProfileDto
{
    public TeacherProfile Profile { get; set; }
    public TeacherDto     Teacher { get; set; }
    
    /// <summary>
    /// profile.Teacher must be set, because the TeacherDto conversion reads its members.
    /// </summary>
    public static explicit operator ProfileDto(TeacherProfile profile)
    {
        return new ProfileDto
        {
            Profile = profile,
            Teacher = (TeacherDto)profile.Teacher,
        };
    }
}
