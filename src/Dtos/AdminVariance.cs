/*
 * Holds one float Rating, which TeacherWorkCheck reports back as AverageRating.
 */
namespace GarraTix.Dtos;

public class AdminVariance
{
    public float Rating { get; set; }
}
