/*
 * Groups a form with an opening and closing date, its students and their class performances.
 */
using GarraTix.Models;

namespace GarraTix.Dtos;

public class PerformanceCheck
{
    public Form Form { get; set; }
    public DateTime OpeningDate { get; set; }
    public DateTime ClosingDate { get; set; }
    public IEnumerable<StudentDto> Students { get; set; }
    public IEnumerable<ClassPerformance> ClassPerformances { get; set; }
}
