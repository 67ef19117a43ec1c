/*
 * Contract for teacher assessments: reads return AssessmentDto, either all or for one teacher id,
 * while writes take TeacherAssessmentPost and report an OperationResult.
 */
using GarraTix.Dtos;
using GarraTix.Models;
using GarraTix.PostDtos;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace GarraTix.Interfaces
{
    public interface IAssessment
    {
        Task<IEnumerable<AssessmentDto>> GetAssessments();
        Task<IEnumerable<AssessmentDto>> GetAssessments(string teacherId);
        Task<AssessmentDto> GetAssessment(long id);
        Task<OperationResult> Add(TeacherAssessmentPost assessment);
        Task<OperationResult> Edit(TeacherAssessmentPost assessment);
        Task<OperationResult> Delete(long id);
    }
}
