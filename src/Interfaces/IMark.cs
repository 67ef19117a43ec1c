/*
 * Contract for marks on work: single marks are written through MarkPost and AddBulkAsync takes a
 * WorkMarks batch. Reads find a mark by id or by student and work id, and list marks by one id, by
 * class and student, or per teacher. It also exposes ForecastGrade projections per class, a
 * Statistic built from StatisticPost, and LocalBulkMark entries for a work id.
 */
using GarraTix.Models;
using GarraTix.PostDtos;
using GarraTix.ResultDtos;
using System.Collections.Generic;
using System.Threading.Tasks;
using GarraTix.Dtos;

namespace GarraTix.Interfaces
{
    public interface IMark
    {
        Task<OperationResult> AddAsync(MarkPost postMark);
        Task<OperationResult> DeleteAsync(long id);
        Task<OperationResult> EditAsync(MarkPost postMark);
        Task<MarkResult> GetMarkAsync(long id);
        Task<bool> ExistsAsync(string studentId, string workId);
        Task<MarkResult> GetMarkAsync(string studentId, string workId);
        Task<IEnumerable<MarkResult>> GetMarksAsync(string Id);
        Task<IEnumerable<MarkResult>> GetMarksAsync(string classId, string studentId);
        Task<IEnumerable<MarkResult>> GetLocalMarks(string teacherId);
        Task<OperationResult> AddBulkAsync(WorkMarks marks);
        Task<IEnumerable<ForecastGrade>> GetProjectionsAsync(string classId);
        Task<Statistic> GetStatistic(StatisticPost post);
        Task<List<LocalBulkMark>> GetStudentsWithoutMarksAsync(string workId);
    }
}
