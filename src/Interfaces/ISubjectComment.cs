/*
 * Declares the subject exam comment contract, which handles single or batched
 * SubjectExamCommentPost writes and per-class, per-exam analysis and comment entries.
 */
using GarraTix.Dtos;
using GarraTix.PostDtos;
using GarraTix.ResultDtos;
using GarraTix.Models;

namespace GarraTix.Interfaces
{
    public interface ISubjectComment
    {
        /// <summary>
        /// This overload takes a batch of entries, and the one at AddAsync(SubjectExamCommentPost)
        /// takes a single comment.
        /// </summary>
        Task<OperationResult> AddAsync(IEnumerable<SubjectExamCommentPost> entries);
        Task<SubjectExamCommentResult?> GetCommentAsync(long id);
        Task<OperationResult> AddAsync(SubjectExamCommentPost comment);
        Task<OperationResult> DeleteAsync(long commentId);
        Task<OperationResult> EditAsync(SubjectExamCommentPost comment);
        Task<IEnumerable<Analysis>> GetAnalysisAsync(string classId, long examId);
        Task<IEnumerable<CommentEntry>> GetEntriesAsync(string classId, long examId);
        /// <summary>
        /// Needs a student, a class and an exam id, and may return null.
        /// </summary>
        Task<CommentEntry?> DetermineCommentAsync(string studentId, string classId, long examId);
    }
}
