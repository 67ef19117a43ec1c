/*
 * Shows one register entry, a student's State for a Day, built from Register by one explicit cast
 * that carries the Day entity as is and converts the Student through the StudentDto cast.
 */
using GarraTix.Dtos;
using GarraTix.Models;
using GarraTix.Models.Enums;

namespace GarraTix.ResultDtos;
public class RegisterResult
{
    public long Id { get; set; }
    public string StudentId { get; set; }
    public Models.Enums.State State { get; set; }
    public long DayId { get; set; }
    public virtual Day Day { get; set; }
    public virtual StudentDto Student { get; set; }

    public static explicit operator RegisterResult(Register register)
    {
        return new RegisterResult()
        {
            Id = register.Id,
            StudentId = register.StudentId,
            Student=(StudentDto)register.Student,
            Day = register.Day,
            DayId = register.DayId, 
            State=register.State
        };
    }
}
