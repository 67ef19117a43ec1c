/*
 * Holds one test's actual mark, possible mark and weight.
 */
namespace GarraTix.Dtos;

public class StudentMark
{
    public string TestId { get; set; } = "";
    public int ActualMark { get; set; }
    public int PossibleMark { get; set; }
    public int Weight { get; set; }
}
