/*
 * Records an assessment of a teacher, with the admin id, date, comments and rating. Two casts map
 * it to and from TeacherAssessment by copying the same six fields into a new object each way.
 */
using System.ComponentModel.DataAnnotations.Schema;
using GarraTix.Models;

namespace GarraTix.PostDtos;

public class TeacherAssessmentPost
{
    /// <summary>
    /// This Id is an int, where most post types in this namespace use long, so the model's Id must
    /// accept an int.
    /// </summary>
    public int Id { get; set; }

    public string TeacherId { get; set; }

    public string AdminId { get; set; }

    public DateTime Date { get; set; }

    public string Comments { get; set; }

    /// <summary>
    /// A double copied without rounding or a range check, so whatever scale the caller uses passes
    /// straight through.
    /// </summary>
    public double Rating { get; set; }

    public static explicit operator TeacherAssessment(TeacherAssessmentPost assessment) =>
        new TeacherAssessment()
        {
            Id = assessment.Id,
            TeacherId = assessment.TeacherId,
            Date = assessment.Date,
            Comments = assessment.Comments,
            Rating = assessment.Rating,
            AdminId = assessment.AdminId,
        };

    public static explicit operator TeacherAssessmentPost(TeacherAssessment assessment) =>
        new TeacherAssessmentPost()
        {
            Id = assessment.Id,
            TeacherId = assessment.TeacherId,
            Date = assessment.Date,
            Comments = assessment.Comments,
            Rating = assessment.Rating,
            AdminId = assessment.AdminId,
        };
}
