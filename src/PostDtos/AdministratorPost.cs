/*
 * Maps between Administrator and a flat form of it through explicit casts that copy only Id and
 * TeacherId.
 */
using GarraTix.Dtos;
using GarraTix.Models;
namespace GarraTix.PostDtos;
public class AdministratorPost
{
    public long Id { get; set; }
    public string TeacherId { get; set; }
    /// <summary>
    /// Neither cast reads or writes Teacher, so it stays null after a conversion.
    /// </summary>
    public virtual TeacherDto Teacher { get; set; }

    public static explicit operator AdministratorPost(Administrator administrator)
    {
        return new AdministratorPost() { Id = administrator.Id, TeacherId = administrator.TeacherId };
    }

    public static explicit operator Administrator(AdministratorPost administrator)
    {
        return new Administrator() { Id = administrator.Id, TeacherId = administrator.TeacherId };
    }

}
