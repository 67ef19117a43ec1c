/*
 * Carries a student's comment on an exam for a class. It converts to and from SubjectExamComment
 * and also from SubjectExamCommentResult, and all three casts copy the same five fields into a new
 * object.
 */
using System.ComponentModel.DataAnnotations.Schema;
using GarraTix.Models;
using GarraTix.ResultDtos;

namespace GarraTix.PostDtos;

public class SubjectExamCommentPost
{
    public long Id { get; set; }

    public string StudentId { get; set; }

    /// <summary>
    /// A long id, unlike the string ClassId and StudentId, that defaults to 0 when absent.
    /// </summary>
    public long ExamId { get; set; }

    public string Comment { get; set; }

    public string ClassId { get; set; }

    public static explicit operator SubjectExamComment(SubjectExamCommentPost comment) =>
        new SubjectExamComment()
        {
            Id = comment.Id,
            StudentId = comment.StudentId,
            Comment = comment.Comment,
            ExamId = comment.ExamId,
            ClassId = comment.ClassId
        };

    public static explicit operator SubjectExamCommentPost(SubjectExamComment comment) =>
        new SubjectExamCommentPost()
        {
            Id = comment.Id,
            StudentId = comment.StudentId,
            Comment = comment.Comment,
            ExamId = comment.ExamId,
            ClassId = comment.ClassId
        };

    /// <summary>
    /// Turns a SubjectExamCommentResult back into the request shape. Any result members beyond
    /// these five fields are not carried.
    /// </summary>
    public static explicit operator SubjectExamCommentPost(SubjectExamCommentResult comment) =>
        new SubjectExamCommentPost()
        {
            Id = comment.Id,
            StudentId = comment.StudentId,
            Comment = comment.Comment,
            ExamId = comment.ExamId,
            ClassId = comment.ClassId
        };
}
