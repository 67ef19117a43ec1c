/*
 * Presents a comment on a student's exam in a class, built from SubjectExamComment by one explicit
 * cast that copies the keys and the linked entities as they stand.
 */
using GarraTix.Models;

namespace GarraTix.ResultDtos;
public class SubjectExamCommentResult
{
    public long Id { get; set; }
    public string StudentId { get; set; }
    public long ExamId { get; set; }
    public string Comment { get; set; }
    public string ClassId { get; set; }
    /// <summary>
    /// These are the comment's own entity objects, assigned directly, so any that were null on the
    /// comment stay null here.
    /// </summary>
    public virtual Student Student { get; set; }
    public virtual Exam Exam { get; set; }
    public virtual Class Class { get; set; }

    public static explicit operator SubjectExamCommentResult(SubjectExamComment comment)
    {
        return new SubjectExamCommentResult()
        {
            Id = comment.Id,
            StudentId = comment.StudentId,
            Student = comment.Student,
            Exam = comment.Exam,
            Class = comment.Class,
            Comment = comment.Comment,
            ExamId = comment.ExamId,
            ClassId = comment.ClassId
        };
    }
}
