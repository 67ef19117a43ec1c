/*
 * Mirrors an ExamComment, a comment tied to a student and an exam, and converts both ways through
 * explicit casts. Each cast copies Id, StudentId, ExamId and Comment unchanged, with no checks and
 * nothing derived.
 */
using GarraTix.Models;

namespace GarraTix.PostDtos;
public class ExamCommentPost
{
    public long Id { get; set; }
    public string StudentId { get; set; }
    public long ExamId { get; set; }
    public string Comment { get; set; }

    public static explicit operator ExamComment(ExamCommentPost comment)
    {
        return new ExamComment()
        {
            Id = comment.Id,
            StudentId = comment.StudentId,
            Comment = comment.Comment,
            ExamId = comment.ExamId
        };
    }
    public static explicit operator ExamCommentPost(ExamComment comment)
    {
        return new ExamCommentPost()
        {
            Id = comment.Id,
            StudentId = comment.StudentId,
            Comment = comment.Comment,
            ExamId = comment.ExamId
        };
    }
}
