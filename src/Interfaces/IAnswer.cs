/*
 * Contract for student answers to assignments: an answer is fetched by id or by student and
 * assignment, listed per assignment as AnswerDto, and written through AnswerPost.
 */
using GarraTix.Models;
using GarraTix.Dtos;
using GarraTix.PostDtos;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace GarraTix.Interfaces
{
    public interface IAnswer
    {
        Task<Answer> GetAnswerAsync(long id);
        Task<Answer> GetAnswerAsync(string studentId, long assignmentId);
        Task<IEnumerable<AnswerDto>> GetAnswersAsync(long assignmentId);
        Task<OperationResult> AddAsync(AnswerPost post);
        Task<OperationResult> DeleteAsync(long id);
        Task<OperationResult> UpdateAsync(AnswerPost post);
    }
}
