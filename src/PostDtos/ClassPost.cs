/*
 * Holds a class's teacher, subject, form, active flag, creation date and description, and converts
 * with explicit casts to Class, from Class and from ClassResult. Each cast copies the same seven
 * fields one to one. GenerateId builds a composite key from three of them, but these casts copy Id
 * as set and do not call it.
 */
using GarraTix.Models;
using GarraTix.ResultDtos;

namespace GarraTix.PostDtos;
public class ClassPost
{
    public string Id { get; set; }
    public string TeacherId { get; set; }
    public string SubjectId { get; set; }
    public bool IsActive { get; set; }
    public string FormId { get; set; }
    public DateTime Doc { get; set; }
    public string Description { get; set; }

    /// <summary>
    /// Joins the three keys with hyphens: FormId F1, SubjectId MATH and TeacherId T7 give
    /// F1-MATH-T7; a null part becomes empty, so a null SubjectId gives F1--T7.
    /// </summary>
    public string GenerateId() { return $"{FormId}-{SubjectId}-{TeacherId}"; }

    public static explicit operator Class(ClassPost klass)
    {
        return new Class()
        {
            Id = klass.Id,
            TeacherId = klass.TeacherId,
            SubjectId = klass.SubjectId,
            IsActive = klass.IsActive,
            FormId = klass.FormId,
            Doc = klass.Doc,
            Description = klass.Description
        };
    }

    public static explicit operator ClassPost(Class klass)
    {
        return new ClassPost()
        {
            Id = klass.Id,
            TeacherId = klass.TeacherId,
            SubjectId = klass.SubjectId,
            IsActive = klass.IsActive,
            FormId = klass.FormId,
            Doc = klass.Doc,
            Description = klass.Description
        };
    }

    /// <summary>
    /// Lets a ClassResult become a ClassPost; only the seven shared fields carry over and any other
    /// members of ClassResult are left behind.
    /// </summary>
    public static explicit operator ClassPost(ClassResult klass)
    {
        return new ClassPost()
        {
            Id = klass.Id,
            TeacherId = klass.TeacherId,
            SubjectId = klass.SubjectId,
            IsActive = klass.IsActive,
            FormId = klass.FormId,
            Doc = klass.Doc,
            Description = klass.Description
        };
    }
}
