/*
 * Contract for admin comments tied to a form and an exam. Add, edit and batch save take
 * AdminCommentPost, and queries return AdminCommentDto lists. GetSubjectComments groups one
 * teacher's comments per class as TeacherSubjectCheck.
 */
using GarraTix.Dtos;
using GarraTix.Models;
using GarraTix.PostDtos;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace GarraTix.Interfaces
{
    public interface IAdminComment
    {
        Task<OperationResult> AddAsync(AdminCommentPost comment);
        Task<OperationResult> DeleteAsync(long id);
        Task<OperationResult> EditAsync(AdminCommentPost note);
        Task<IEnumerable<AdminCommentDto>> GetExamCommentsAsync(string formId, long examId);
        Task<AdminCommentDto> GetExamCommentAsync(long id);
        /// <summary>
        /// Takes the exam id first and the form id second, the reverse of GetExamCommentsAsync.
        /// </summary>
        Task<IEnumerable<AdminCommentDto>> GetClassTeacherRemarks(long examId, string formId);
        Task<IEnumerable<AdminCommentDto>> GetAdminRemarks(long examId, string formId);
        Task<IEnumerable<TeacherSubjectCheck>> GetSubjectComments(long examId, string teacherId);
        Task<OperationResult> SaveBatchAsync(IEnumerable<AdminCommentPost> comments);
    }
}
