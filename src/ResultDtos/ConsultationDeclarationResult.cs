/*
 * Result form of a consultation declaration: a number of possible consultations for a class in an
 * exam. The explicit conversion from ConsultationDeclaration copies every field, including the
 * Class and Exam model objects, unchanged.
 */
using GarraTix.Models;

namespace GarraTix.ResultDtos
{
    public class ConsultationDeclarationResult
    {
        public long Id { get; set; }
        public int Possible { get; set; }
        public long ExamId { get; set; }
        public string ClassId { get; set; }
        public virtual Class Class { get; set; }
        public virtual Exam Exam { get; set; }

        public static explicit operator ConsultationDeclarationResult(ConsultationDeclaration declaration)
        {
            return new ConsultationDeclarationResult()
            {
                Id = declaration.Id,
                Possible = declaration.Possible,
                ExamId = declaration.ExamId,
                Class = declaration.Class,
                ClassId = declaration.ClassId,
                Exam = declaration.Exam,
            };
        }
    }
}
