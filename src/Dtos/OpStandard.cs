/*
 * Holds three double values, Exercises, Essays and Tests, for one subject at one form level.
 */
using GarraTix.Models.Enums;

namespace GarraTix.Dtos;

public class OpStandard
{
    public string SubjectId { get; set; }
    public FormLevel Level { get; set; }
    public double Exercises { get; set; }
    public double Essays { get; set; }
    public double Tests { get; set; }
}
