/*
 * Contract for consultation counts: writes take ConsultationCountPost, GetAllAsync lists the
 * counts under one declaration id, and a single count is fetched by its id or by student, class
 * and exam together.
 */
using GarraTix.PostDtos;
using GarraTix.ResultDtos;
using System.Collections.Generic;
using System.Threading.Tasks;
using GarraTix.Models;

namespace GarraTix.Interfaces
{
    public interface IConsultationCount
    {
        Task<OperationResult> AddAsync(ConsultationCountPost consultationCount);
        Task<OperationResult> DeleteAsync(long id);
        Task<OperationResult> EditAsync(ConsultationCountPost consultationCount);
        Task<IEnumerable<ConsultationCountResult>> GetAllAsync(long declarationId);
        Task<ConsultationCountResult> GetCountAsync(long id);
        Task<ConsultationCountResult> GetCountAsync(string studentId, string classId, long examId);
    }
}
