/*
 * Declares the teacher assessment contract, which uses int ids, unlike the long ids used by
 * meetings and profiles, and returns AssessmentDto records plus a double score per teacher.
 */
using GarraTix.Dtos;
using GarraTix.PostDtos;
using GarraTix.ResultDtos;
using GarraTix.Models;

namespace GarraTix.Interfaces
{
    public interface ITeacherAssessment
    {
        /// <summary>
        /// The string overload limits results to one teacher, and the parameterless overload
        /// returns every assessment.
        /// </summary>
        Task<IEnumerable<AssessmentDto>> GetAssessmentsAsync(string teacherId);
        Task<IEnumerable<AssessmentDto>> GetAssessmentsAsync();
        Task<double> GetScoreAsync(string teacherId);
        Task<AssessmentDto?> GetAssessmentAsync(int id);
        Task<OperationResult> DeleteAsync(int id);
        Task<OperationResult> AddAsync(TeacherAssessmentPost assessment);
        Task<OperationResult> EditAsync(TeacherAssessmentPost assessment);
    }
}
