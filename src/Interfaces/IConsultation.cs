/*
 * Contract for student–teacher consultations: PostAsync and AnswerAsync take ConsultationPost, and
 * ReadAsync acts on one consultation by id. Queries return ConsultationResult lists by teacher, by
 * student, by student and class, or as a teacher–student–class conversation. GetAdminConsultations
 * yields TeacherConsultationCheck items for one exam and teacher instead.
 */
using GarraTix.Models;
using GarraTix.Dtos;
using GarraTix.PostDtos;
using GarraTix.ResultDtos;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace GarraTix.Interfaces
{
    public interface IConsultation
    {
        Task<ConsultationResult> GetConsultationAsync(long id);
        Task<IEnumerable<ConsultationResult>> GetConsultationsByTeacherAsync(string teacherId);
        Task<OperationResult> AnswerAsync(ConsultationPost consultation);
        Task<OperationResult> ReadAsync(long id);
        Task<IEnumerable<ConsultationResult>> GetConversationAsync(string teacherId, string studentId, string classId);
        Task<IEnumerable<TeacherConsultationCheck>> GetAdminConsultations(long examId, string teacherId);
        Task<IEnumerable<ConsultationResult>> GetConsultationsAsync(string studentId, string classId);
        Task<IEnumerable<ConsultationResult>> GetConsultationsByStudentAsync(string studentId);
        Task<OperationResult> PostAsync(ConsultationPost consultation);
        /// <summary>
        /// Overloads the two-argument GetConsultationsAsync with a filter on the student only.
        /// </summary>
        Task<IEnumerable<ConsultationResult>> GetConsultationsAsync(string studentId);
    }
}
