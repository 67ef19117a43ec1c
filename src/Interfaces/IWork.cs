/*
 * Declares the contract for teacher work, which is read per teacher, per id or per class,
 * optionally over a date range, written through WorkPost, and summarised as a PDF string, an
 * AdminStandard or an AdminVariance.
 */
using GarraTix.Dtos;
using GarraTix.Models;
using GarraTix.PostDtos;
using GarraTix.ResultDtos;

namespace GarraTix.Interfaces
{
    public interface IWork
    {
        /// <summary>
        /// These two overloads have no Async suffix and return TeacherWorkCheck rather than Work.
        /// </summary>
        Task<IEnumerable<TeacherWorkCheck>> GetWork(string teacherId);
        Task<IEnumerable<TeacherWorkCheck>> GetWork(string teacherId, DateTime openingDate, DateTime closingDate);
        Task<WorkResult?> GetWorkAsync(string id);
        /// <summary>
        /// Overloads of GetWorkByClassAsync return different types: plain Work without dates, and
        /// ScheduleWork when a date range is given.
        /// </summary>
        Task<IEnumerable<Work>> GetWorkByClassAsync(string classId);
        Task<IEnumerable<ScheduleWork>> GetWorkByClassAsync(string classId, DateTime openingDate, DateTime closingDate);
        Task<IEnumerable<Work>> GetLocalWorkAsync(string teacherId);
        Task<OperationResult> AddAsync(WorkPost work);
        Task<OperationResult> DeleteAsync(string id);
        Task<OperationResult> EditAsync(WorkPost work);
        /// <summary>
        /// Returns a string rather than bytes, and takes a user id as well as the teacher id.
        /// </summary>
        Task<string> GetPdfAsync(string userId, string teacherId, DateTime openingDate, DateTime closingDate);
        /// <summary>
        /// level is an int, and the result may be null.
        /// </summary>
        Task<AdminStandard?> GetStandardAsync(string subjectId, string teacherId, int level, DateTime opening, DateTime closing);
        Task<AdminVariance?> GetVarianceAsync(string classId, DateTime opening, DateTime closing);
    }
}
