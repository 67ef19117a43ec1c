/*
 * Contract for exam tests held per class and exam: AddAsync takes a batch of ExamTestPost, while
 * delete, exists and get all key on class id plus exam id.
 */
using GarraTix.PostDtos;
using GarraTix.ResultDtos;
using System.Collections.Generic;
using System.Threading.Tasks;
using GarraTix.Models;

namespace GarraTix.Interfaces
{
    public interface IExamTest
    {
        Task<OperationResult> AddAsync(IEnumerable<ExamTestPost> Work);
        Task<OperationResult> DeleteAsync(string classId, long examId);
        Task<bool> ExistsAsync(string classId, long examId);
        Task<IEnumerable<ExamTestResult>> GetWorkAsync(string classId, long examId);
    }
}
