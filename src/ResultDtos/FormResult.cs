/*
 * Presents a form with a current form number, a display name and a level, all derived from the
 * stored fields and the clock year. Explicit casts go to and from Form, converting Teacher through
 * the TeacherDto casts and keeping a null Teacher null.
 */
using GarraTix.Dtos;
using GarraTix.Models;
using GarraTix.Models.Enums;
namespace GarraTix.ResultDtos;
public class FormResult
{
    public string Id { get; set; }
    public string Group { get; set; }
    public int FormYear { get; set; }
    public string TeacherId { get; set; }
    public bool IsActive { get; set; }
    public DateTime DateCreated { get; set; }
    public string Description { get; set; }
    /// <summary>
    /// Built on CurrentForm, so FormYear 1, Group B and a current year two past Yoj give Form 3B.
    /// </summary>
    public string Name => $"Form {CurrentForm}{Group}";
    public int? Yoj { get; set; }
    /// <summary>
    /// With Yoj set, the number rises by one each calendar year: FormYear 1 with the current year
    /// two past Yoj gives 3; with Yoj null it stays FormYear. It reads DateTime.Now, so it changes
    /// across a year boundary.
    /// </summary>
    public int CurrentForm
    {
        get
        {
            if(Yoj != null)
            {
                return DateTime.Now.Year - Yoj.Value + FormYear;
            }
            return FormYear;
        }
    }
    /// <summary>
    /// Any CurrentForm outside 1 to 6, such as 0 or 7, falls through to Junior.
    /// </summary>
    public FormLevel Level => CurrentForm switch
    {
        1 or 2 => FormLevel.Junior,
        3 or 4 => FormLevel.Ordinary,
        5 or 6 => FormLevel.Advanced,
        _ => FormLevel.Junior
    };
    public TeacherDto Teacher { get; set; }

    public static explicit operator FormResult(Form form)
    {
        return new FormResult()
        {
            DateCreated = form.DateCreated,
            Description = form.Description,
            FormYear = form.FormYear,
            Group = form.Group,
            Id = form.Id,
            IsActive = form.IsActive,
            Teacher = form.Teacher == null ? null : (TeacherDto)form.Teacher,
            TeacherId = form.TeacherId,
            Yoj = form.Yoj
        };
    }

    public static explicit operator Form(FormResult form)
    {
        return new Form()
        {
            DateCreated = form.DateCreated,
            Description = form.Description,
            FormYear = form.FormYear,
            Group = form.Group,
            Id = form.Id,
            IsActive = form.IsActive,
            Teacher = form.Teacher == null ? null : (Teacher)form.Teacher,
            TeacherId = form.TeacherId,
            Yoj = form.Yoj
        };
    }
}
