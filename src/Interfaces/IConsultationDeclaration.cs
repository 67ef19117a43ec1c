/*
 * Contract for consultation declarations: DeclareAsync creates one from
 * ConsultationDeclarationPost, EditAsync and DeleteAsync change it, and reads return
 * ConsultationDeclarationResult by id or for a class within an exam.
 */
using GarraTix.PostDtos;
using GarraTix.ResultDtos;
using System.Collections.Generic;
using System.Threading.Tasks;
using GarraTix.Models;

namespace GarraTix.Interfaces
{
    public interface IConsultationDeclaration
    {
        Task<OperationResult> DeclareAsync(ConsultationDeclarationPost declaration);
        Task<OperationResult> DeleteAsync(long id);
        Task<OperationResult> EditAsync(ConsultationDeclarationPost declaration);
        Task<ConsultationDeclarationResult> GetDeclarationAsync(long id);
        Task<IEnumerable<ConsultationDeclarationResult>> GetDeclarationsAsync(string classId, long examId);
    }
}
