/*
 * Records how many consultations are possible for a class in an exam and maps it to and from
 * ConsultationDeclaration through explicit casts that copy the four fields unchanged.
 */
using GarraTix.Models;

namespace GarraTix.PostDtos;
public class ConsultationDeclarationPost
{
    public long Id { get; set; }
    /// <summary>
    /// No range check here; zero or negative values pass through both casts.
    /// </summary>
    public int Possible { get; set; }
    public long ExamId { get; set; }
    public string ClassId { get; set; }

    public static explicit operator ConsultationDeclaration(ConsultationDeclarationPost declaration)
    {
        return new ConsultationDeclaration()
        {
            Id = declaration.Id,
            Possible = declaration.Possible,
            ExamId = declaration.ExamId,
            ClassId = declaration.ClassId
        };
    }

    public static explicit operator ConsultationDeclarationPost(ConsultationDeclaration declaration)
    {
        return new ConsultationDeclarationPost()
        {
            Id = declaration.Id,
            Possible = declaration.Possible,
            ExamId = declaration.ExamId,
            ClassId = declaration.ClassId
        };
    }
}
