/*
 * Carries a register entry linking a student id, a day id and a State. It casts to and from
 * Register by copying its four fields into a new object.
 */
using System.ComponentModel.DataAnnotations.Schema;
using GarraTix.Models;
using GarraTix.Models.Enums;

namespace GarraTix.PostDtos;

public class RegisterPost
{
    public long Id { get; set; }

    public string StudentId { get; set; }

    public State State { get; set; }

    /// <summary>
    /// Copied as is in both casts; a missing value arrives as 0.
    /// </summary>
    public long DayId { get; set; }

    public static explicit operator Register(RegisterPost register) =>
        new Register()
        {
            Id = register.Id,
            StudentId = register.StudentId,
            DayId = register.DayId,
            State = register.State
        };

    public static explicit operator RegisterPost(Register register) =>
        new RegisterPost()
        {
            Id = register.Id,
            StudentId = register.StudentId,
            DayId = register.DayId,
            State = register.State
        };
}
