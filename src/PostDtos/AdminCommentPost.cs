/*
 * Mirrors an AdminComment, a comment tied to a student and an exam, as a flat object and maps it
 * to and from the model through explicit casts. Both casts copy the same four fields one to one,
 * with nothing derived or checked.
 */
using GarraTix.Models;
namespace GarraTix.PostDtos;
public class AdminCommentPost
{
    public long Id { get; set; }
    public string StudentId { get; set; }
    public long ExamId { get; set; }
    public string Comment { get; set; }

    public static explicit operator AdminComment(AdminCommentPost comment)
    {
        return new AdminComment()
        {
            Id = comment.Id,
            StudentId = comment.StudentId,
            ExamId = comment.ExamId,
            Comment = comment.Comment
        };
    }

    public static explicit operator AdminCommentPost(AdminComment comment)
    {
        return new AdminCommentPost()
        {
            Id = comment.Id,
            StudentId = comment.StudentId,
            ExamId = comment.ExamId,
            Comment = comment.Comment
        };
    }
}
