/*
 * Groups subject marks under a form id; both properties default to empty rather than null.
 */
namespace GarraTix.Dtos;

public class ReportPerformance
{
    public string FormId { get; set; } = string.Empty;
    public IEnumerable<ReportSubjectMark> Marks { get; set; } = Array.Empty<ReportSubjectMark>();
}
