/*
 * Pairs a Class with its students' PerformanceEntry items for a performance page.
 */
using GarraTix.Models;

namespace GarraTix.Dtos;

public class ClassPerformance
{
    public Class Class { get; set; }
    public IEnumerable<PerformanceEntry> PerformanceEntries { get; set; }
}
