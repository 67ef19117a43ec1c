/*
 * Carries a comment on a student for an exam in result form. The explicit conversion from
 * AdminComment copies the ids, text and exam, and turns the student into a StudentDto through that
 * type's own conversion.
 */
using GarraTix.Dtos;
using GarraTix.Models;

namespace GarraTix.ResultDtos
{
    public class AdminCommentResult
    {
        public long Id { get; set; }
        public string StudentId { get; set; }
        public long ExamId { get; set; }
        public string Comment { get; set; }
        public virtual Exam Exam { get; set; }

        public virtual StudentDto Student { get; set; }

        public static explicit operator AdminCommentResult(AdminComment comment)
        {
            return new AdminCommentResult()
            {
                Id = comment.Id,
                StudentId = comment.StudentId,
                ExamId = comment.ExamId,
                Comment = comment.Comment,
                Exam = comment.Exam,
                Student = (StudentDto)comment.Student,
            };
        }
    }
}
