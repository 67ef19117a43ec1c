/*
 * Result form of a comment tied to a student and an exam. The explicit conversion from ExamComment
 * copies the ids, comment text and exam, and converts the student through StudentDto's explicit
 * conversion.
 */
using GarraTix.Dtos;
using GarraTix.Models;

namespace GarraTix.ResultDtos
{
    public class ExamCommentResult
    {
        public long Id { get; set; }
        public string StudentId { get; set; }
        public long ExamId { get; set; }
        public string Comment { get; set; }
        public virtual Exam Exam { get; set; }

        public virtual StudentDto Student { get; set; }

        public static explicit operator ExamCommentResult(ExamComment comment)
        {
            return new ExamCommentResult()
            {
                Id = comment.Id,
                StudentId = comment.StudentId,
                Comment = comment.Comment,
                Student = (StudentDto)comment.Student,
                Exam = comment.Exam,
                ExamId = comment.ExamId,
            };
        }
    }
}
