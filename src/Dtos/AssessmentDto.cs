/*
 * Wraps one TeacherAssessment; TeacherRating is built from a list of these.
 */
using GarraTix.Models;

namespace GarraTix.Dtos;

public class AssessmentDto
{
    public TeacherAssessment Assessment { get; set; }
}
