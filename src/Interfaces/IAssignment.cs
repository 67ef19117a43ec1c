/*
 * Contract for assignments: writes go through AssignmentPost, and reads return the Assignment
 * model by id or AssignmentDto lists scoped by subject, class, form or student. ExistsAsync checks
 * a name within one class, and GetDueAsync can be called without a student id.
 */
using GarraTix.Dtos;
using GarraTix.Models;
using GarraTix.PostDtos;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace GarraTix.Interfaces
{
    public interface IAssignment
    {
        Task<OperationResult> DeleteAsync(long id);
        Task<Assignment> GetAssignmentAsync(long id);
        Task<IEnumerable<AssignmentDto>> GetSubjectAssignmentsAsync(string subjectId);
        Task<OperationResult> UpdateAsync(AssignmentPost postAssignment);
        Task<OperationResult> UploadAsync(AssignmentPost postAssignment);
        Task<bool> ExistsAsync(string name, string classId);
        Task<IEnumerable<AssignmentDto>> GetUnansweredAssignmentsAsync(string studentId);
        Task<IEnumerable<AssignmentDto>> GetAssignmentsAsync(string classId);
        Task<AssignmentDto> GetLocalAssignmentAsync(long id);
        Task<IEnumerable<AssignmentDto>> GetDueAsync(string studentId = null);
        Task<IEnumerable<AssignmentDto>> GetFormAssignmentsAsync(string formId);
    }
}
