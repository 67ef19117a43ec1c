/*
 * Carries teacher data between the Teacher model and views, with a FormalName built from Name. The
 * two explicit conversions copy the same fields, applying Encrypt to Password toward the DTO and
 * Decrypt toward the model.
 */
using System.Text;
using GarraTix.Models;
using GarraTix.ExtensionMethods;

namespace GarraTix.Dtos;

public class TeacherDto
{
    public string    Id          { get; set; }
    public string    Name        { get; set; }
    public string    Password    { get; set; }
    public bool      IsActive    { get; set; }
    public bool?     IsOnline    { get; set; }
    public bool?     IsAdmin     { get; set; }
    public DateTime? Doj         { get; set; }
    public string    Email       { get; set; }

    /// <summary>
    /// Puts the last space-separated word first, followed by a comma, then each earlier word
    /// followed by a full stop. For example, "A B C" gives "C, A.B.", and a single word "C" gives
    /// "C," after the trailing space is trimmed. A null Name throws inside the try and yields an
    /// empty string.
    /// </summary>
    public string FormalName
    {
        get
        {
            try
            {
                var names = Name.Trim().Split(' ');
                var formal = new StringBuilder(names.Last() + ", ");
                for (int i = 0; i < names.Length - 1; i++)
                {
                    formal.Append(names[i] + ".");
                }

                return formal.ToString().TrimEnd();
            }
            catch
            {
                return string.Empty;
            }
        }
    }

    public static explicit operator TeacherDto(Teacher teacher)
    {
        return new TeacherDto
        {
            Id = teacher.Id,
            Name = teacher.Name,
            Password = teacher.Password.Encrypt(),
            IsActive = teacher.IsActive,
            IsAdmin = teacher.IsAdmin,
            IsOnline = teacher.IsOnline,
            Doj = teacher.Doj,
            Email = teacher.Email
        };
    }

    /// <summary>
    /// Applies Decrypt to the DTO password, reversing the Encrypt in the conversion above.
    /// </summary>
    public static explicit operator Teacher(TeacherDto teacher)
    {
        return new Teacher
        {
            Id = teacher.Id,
            Name = teacher.Name,
            Password = teacher.Password.Decrypt(),
            IsActive = teacher.IsActive,
            IsAdmin = teacher.IsAdmin,
            IsOnline = teacher.IsOnline,
            Doj = teacher.Doj,
            Email = teacher.Email
        };
    }
}
