/*
 * Contract for exams: CRUD on the Exam model keyed by a long id, plus lists of all exams and of
 * one student's exams, and the separate lists from GetWipExamsAsync and GetLocalExamsAsync.
 */
using GarraTix.Models;
using System.Collections.Generic;
using System.Threading.Tasks;
using GarraTix.PostDtos;
using GarraTix.Dtos;

namespace GarraTix.Interfaces
{
    public interface IExam
    {
        Task<IEnumerable<Exam>> GetExamsAsync();
        Task<IEnumerable<Exam>> GetWipExamsAsync();
        Task<Exam> GetExamAsync(long id);
        Task<OperationResult> AddAsync(Exam exam);
        Task<OperationResult> EditAsync(Exam exam);
        Task<IEnumerable<Exam>> GetExamsAsync(string studentId);
        Task<OperationResult> DeleteAsync(long id);
        Task<IEnumerable<Exam>> GetLocalExamsAsync();
    }
}
