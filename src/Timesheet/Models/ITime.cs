/*
 * Declares the staff time register contract, which edits TimeRegister records, lists them per
 * teacher, per date or in full, and handles TimeRequest entries that are added through a
 * TimeRequestPost.
 */
using GarraTix.Models;
using GarraTix.PostDtos;
using GarraTix.Models.Enums;

namespace GarraTix.Timesheet.Models
{
    public interface ITime
    {
        Task<OperationResult> EditAsync(TimeRegister register);

        /// <summary>
        /// The overloads are told apart by parameter: a string teacher id, a DateTime, or nothing
        /// for all registers.
        /// </summary>
        Task<List<TimeRegister>> GetRegistersAsync(string teacherId);

        Task<List<TimeRegister>> GetRegistersAsync(DateTime date);

        Task<List<TimeRegister>> GetRegistersAsync();

        /// <summary>
        /// Returns a single register for the teacher, or null.
        /// </summary>
        Task<TimeRegister?> GetRegisterTodayAsync(string teacherId);

        /// <summary>
        /// Adds take a TimeRequestPost, while EditAsync takes a TimeRegister.
        /// </summary>
        Task<OperationResult> AddAsync(TimeRequestPost request);

        Task<OperationResult> DeleteAsync(long id);

        Task<List<TimeRequest>> GetRequestsAsync();
    }
}
