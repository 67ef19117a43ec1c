/*
 * Pairs a student id with a percentage mark and its symbol.
 */
namespace GarraTix.Dtos;

public class PerformanceEntry
{
    public string StudentId { get; set; }
    public int PercentageMark { get; set; }
    public string Symbol { get; set; }
}
