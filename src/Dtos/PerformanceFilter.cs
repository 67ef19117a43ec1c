/*
 * Selects an exam by id, with a Top count and a set of ids to skip.
 */
namespace GarraTix.Dtos;

public class PerformanceFilter
{
    public long ExamId       { get; set; }
    public int  Top          { get; set; }
    public IEnumerable<string> Skip { get; set; }
}
