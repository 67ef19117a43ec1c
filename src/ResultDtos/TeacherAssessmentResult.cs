/*
 * Presents an admin's assessment of a teacher with its date, comments and rating, built from
 * TeacherAssessment by one explicit cast that converts Teacher through the TeacherDto cast.
 */
using GarraTix.Dtos;
using GarraTix.Models;

namespace GarraTix.ResultDtos;
public class TeacherAssessmentResult
{
    public int Id { get; set; }
    public string TeacherId { get; set; }
    public string AdminId { get; set; }
    public DateTime Date { get; set; }
    public string Comments { get; set; }
    public double Rating { get; set; }
    public virtual TeacherDto Teacher { get; set; }
    /// <summary>
    /// The cast sets only AdminId, so Admin stays null after conversion.
    /// </summary>
    public virtual TeacherDto Admin { get; set; }

    public static explicit operator TeacherAssessmentResult(TeacherAssessment assessment)
    {
        return new TeacherAssessmentResult()
        {
            Id = assessment.Id,
            Teacher = (TeacherDto)assessment.Teacher,
            TeacherId = assessment.TeacherId,
            AdminId = assessment.AdminId,
            Date = assessment.Date,
            Comments = assessment.Comments,
            Rating = assessment.Rating
        };
    }
}
