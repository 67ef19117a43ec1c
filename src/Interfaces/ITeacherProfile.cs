/*
 * Declares the teacher profile contract, which uses long ids: profiles are listed overall or per
 * teacher, fetched singly with a possibly null result, and written through TeacherProfilePost.
 */
using GarraTix.Dtos;
using GarraTix.PostDtos;
using GarraTix.ResultDtos;
using GarraTix.Models;

namespace GarraTix.Interfaces
{
    public interface ITeacherProfile
    {
        Task<IEnumerable<ProfileDto>> GetProfilesAsync();
        Task<IEnumerable<ProfileDto>> GetProfilesAsync(string teacherId);
        Task<ProfileDto?> GetProfileAsync(long id);
        Task<OperationResult> AddAsync(TeacherProfilePost prof);
        Task<OperationResult> EditAsync(TeacherProfilePost prof);
        Task<OperationResult> DeleteAsync(long id);
    }
}
