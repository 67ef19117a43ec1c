/*
 * Records a student's actual consultation count against a declaration and maps it to and from
 * ConsultationCount through explicit casts that copy the four fields one to one.
 */
using GarraTix.Models;

namespace GarraTix.PostDtos;
public class ConsultationCountPost
{
    public long Id { get; set; }
    public string StudentId { get; set; }
    public long DeclarationId { get; set; }
    /// <summary>
    /// Copied without comparing it to the declaration's Possible value, so it may exceed that value
    /// or be negative.
    /// </summary>
    public int Actual { get; set; }

    public static explicit operator ConsultationCount(ConsultationCountPost consultation)
    {
        return new ConsultationCount()
        {
            Id = consultation.Id,
            StudentId = consultation.StudentId,
            DeclarationId = consultation.DeclarationId,
            Actual = consultation.Actual
        };
    }

    public static explicit operator ConsultationCountPost(ConsultationCount consultation)
    {
        return new ConsultationCountPost()
        {
            Id = consultation.Id,
            StudentId = consultation.StudentId,
            DeclarationId = consultation.DeclarationId,
            Actual = consultation.Actual
        };
    }
}
