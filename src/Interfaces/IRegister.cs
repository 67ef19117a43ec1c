/*
 * Declares the attendance register contract, which returns RegisterResult records by id, student,
 * day or class over a date range, and writes through RegisterPost.
 */
using GarraTix.Dtos;
using GarraTix.Models;
using GarraTix.PostDtos;
using GarraTix.ResultDtos;

namespace GarraTix.Interfaces
{
    public interface IRegister
    {
        Task<IEnumerable<RegisterResult>> GetAllAsync();
        Task<RegisterResult?> GetRegisterAsync(long id);
        Task<IEnumerable<StudentDto>> GetAbsentsAsync();
        /// <summary>
        /// The overloads are told apart by key type: a string selects one student's registers, and
        /// a long selects one day's registers.
        /// </summary>
        Task<IEnumerable<RegisterResult>> GetRegistersAsync(string studentId);
        Task<RegisterResult?> GetRegisterAsync(string studentId, long dayId);
        Task<IEnumerable<RegisterResult>> GetRegistersAsync(long dayId);
        Task<IEnumerable<RegisterResult>> GetRegistersAsync(string classId, DateTime opening, DateTime closing);
        Task<OperationResult> AddAsync(RegisterPost register);
        Task<OperationResult> DeleteAsync(long id);
        Task<OperationResult> EditAsync(RegisterPost register);
        /// <summary>
        /// Takes the day id first and the student id second, which is the reverse of the
        /// GetRegisterAsync overload above.
        /// </summary>
        Task<bool> ExistsAsync(long day, string studentId);
        Task<bool> IsTodayMarkedAsync(string teacherId);
        /// <summary>
        /// Acts on a whole class for one day, keyed by the class string id and the long day id.
        /// </summary>
        Task<OperationResult> MarkAllPresentAsync(string classId, long dayId);
    }
}
