/*
 * Holds a typed note about a student for an exam and maps it to and from BehaviourNote through
 * explicit casts that copy all five fields unchanged.
 */
using GarraTix.Models;
using GarraTix.Models.Enums;

namespace GarraTix.PostDtos;
public class BehaviourNotePost
{
    public long Id { get; set; }
    public string StudentId { get; set; }
    public long ExamId { get; set; }
    /// <summary>
    /// The enum is copied as is, so an undefined numeric TypeOfNote value passes through both casts
    /// unchecked.
    /// </summary>
    public TypeOfNote Type { get; set; }
    public string Note { get; set; }

    public static explicit operator BehaviourNote(BehaviourNotePost note)
    {
        return new BehaviourNote()
        {
            Id = note.Id,
            StudentId = note.StudentId,
            ExamId = note.ExamId,
            Type = note.Type,
            Note = note.Note
        };
    }

    public static explicit operator BehaviourNotePost(BehaviourNote note)
    {
        return new BehaviourNotePost()
        {
            Id = note.Id,
            StudentId = note.StudentId,
            ExamId = note.ExamId,
            Type = note.Type,
            Note = note.Note
        };
    }
}
