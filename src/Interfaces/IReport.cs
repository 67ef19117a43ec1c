/*
 * Declares the report card contract: cards are fetched per form or per student for a long exam id,
 * and a ReportCard can be turned into PDF bytes.
 */
using GarraTix.Dtos;
using GarraTix.Models;
using GarraTix.PostDtos;
using GarraTix.ResultDtos;

namespace GarraTix.Interfaces
{
    public interface IReport
    {
        Task<IEnumerable<ReportCard>> GetReportCardsAsync(string formId, long examId);
        /// <summary>
        /// getPdf is optional and defaults to false.
        /// </summary>
        Task<ReportCard> GetReportCardAsync(string studentId, long examId, bool getPdf = false);
        Task<byte[]> GetPdfAsync(ReportCard report);
        Task<IEnumerable<ReportPerformance>> GetReportPerformances(PerformanceFilter filter);
        Task<string> GetPerformersListAsyc(IEnumerable<ReportPerformance> performances);
    }
}
