/*
 * Contract for exam comments: writes take ExamCommentPost, and reads return ExamCommentResult by
 * id or for a form within an exam, with the form id passed first.
 */
using GarraTix.PostDtos;
using GarraTix.ResultDtos;
using System.Collections.Generic;
using System.Threading.Tasks;
using GarraTix.Models;

namespace GarraTix.Interfaces
{
    public interface IExamComment
    {
        Task<OperationResult> AddAsync(ExamCommentPost note);
        Task<OperationResult> DeleteAsync(long id);
        Task<OperationResult> EditAsync(ExamCommentPost note);
        Task<ExamCommentResult> GetExamCommentAsync(long id);
        Task<IEnumerable<ExamCommentResult>> GetExamCommentsAsync(string formId, long examId);
    }
}
