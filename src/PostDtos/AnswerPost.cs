/*
 * Holds an answer's file bytes and file name with the student, class and assignment it belongs to
 * and when it was added, and converts to and from the Answer model with explicit casts. Both casts
 * copy every field one to one, Data included, without checks.
 */
using GarraTix.Models;
namespace GarraTix.PostDtos;
public class AnswerPost
{
    public long Id { get; set; }
    public string ClassId { get; set; }
    public string StudentId { get; set; }
    /// <summary>
    /// Taken as given: neither cast stamps the current time, so the caller must set it.
    /// </summary>
    public DateTime DateAdded { get; set; }
    public long AssignmentId { get; set; }
    public string FileName { get; set; }
    public byte[] Data { get; set; }

    public static explicit operator Answer(AnswerPost answer)
    {
        return new Answer()
        {
            Id = answer.Id,
            StudentId = answer.StudentId,
            ClassId = answer.ClassId,
            DateAdded = answer.DateAdded,
            AssignmentId = answer.AssignmentId,
            FileName = answer.FileName,
            Data = answer.Data
        };
    }

    public static explicit operator AnswerPost(Answer answer)
    {
        return new AnswerPost()
        {
            Id = answer.Id,
            StudentId = answer.StudentId,
            ClassId = answer.ClassId,
            DateAdded = answer.DateAdded,
            AssignmentId = answer.AssignmentId,
            FileName = answer.FileName,
            Data = answer.Data
        };
    }
}
