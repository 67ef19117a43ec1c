/*
 * Holds a form's group, form year, teacher key, active flag, creation date, description and
 * optional Yoj. Explicit casts copy these eight fields one to one to Form, from Form and from
 * FormResult. Unlike FormResult, it keeps only the stored FormYear and Yoj and computes no current
 * form, name or level.
 */
using GarraTix.Models;
using GarraTix.ResultDtos;
namespace GarraTix.PostDtos;
public class FormPost
{
    public string Id { get; set; }
    public string Group { get; set; }
    public int FormYear { get; set; }
    public string TeacherId { get; set; }
    public bool IsActive { get; set; }
    public DateTime DateCreated { get; set; }
    public string Description { get; set; }
    public int? Yoj { get; set; }

    public static explicit operator Form(FormPost form)
    {
        return new Form()
        {
            DateCreated = form.DateCreated,
            Description = form.Description,
            FormYear = form.FormYear,
            Group = form.Group,
            Id = form.Id,
            IsActive = form.IsActive,
            TeacherId = form.TeacherId,
            Yoj = form.Yoj
        };
    }

    public static explicit operator FormPost(Form form)
    {
        return new FormPost()
        {
            DateCreated = form.DateCreated,
            Description = form.Description,
            FormYear = form.FormYear,
            Group = form.Group,
            Id = form.Id,
            IsActive = form.IsActive,
            TeacherId = form.TeacherId,
            Yoj = form.Yoj
        };
    }

    /// <summary>
    /// Reads only stored fields of the FormResult, so its computed CurrentForm, Name and Level and
    /// its Teacher are not carried.
    /// </summary>
    public static explicit operator FormPost(FormResult form)
    {
        return new FormPost()
        {
            DateCreated = form.DateCreated,
            Description = form.Description,
            FormYear = form.FormYear,
            Group = form.Group,
            Id = form.Id,
            IsActive = form.IsActive,
            TeacherId = form.TeacherId,
            Yoj = form.Yoj
        };
    }
}
