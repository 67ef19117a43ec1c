/*
 * Declares the teacher service contract, which covers listing, lookup, add, edit and delete
 * through TeacherPost, along with scores, passwords, login and logout, and data refresh.
 */
using GarraTix.Dtos;
using GarraTix.Models;
using GarraTix.PostDtos;

namespace GarraTix.Interfaces
{
    public interface ITeacher
    {
        Task<IEnumerable<TeacherDto>> GetAllAsync();
        Task<Teacher?> GetTeacherAsync(string id);
        /// <summary>
        /// Returns a string rather than a numeric type.
        /// </summary>
        Task<string> GetNewNumberAsync();
        Task<double> GetScoreAsync(string teacherId);
        Task<string> GetPasswordAsync(string id);
        Task RefreshDataAsync();
        Task<OperationResult> AddAsync(TeacherPost teacher);
        Task<bool> AuthenticateAsync(string id, string password);
        Task<OperationResult> DeleteAsync(string id);
        Task<OperationResult> EditAsync(TeacherPost teacher);
        Task LogInAsync();
        Task LogOutAsync();
        /// <summary>
        /// id is optional and defaults to null, and the result may be null.
        /// </summary>
        Task<TeacherDto?> GetLocalAsync(string? id = null);
    }
}
