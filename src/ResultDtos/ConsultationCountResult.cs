/*
 * Result form of how many consultations a student made against a consultation declaration. The
 * explicit conversion copies the ids and Actual, passes the declaration on and converts the
 * student to a StudentDto.
 */
using GarraTix.Dtos;
using GarraTix.Models;

namespace GarraTix.ResultDtos
{
    public class ConsultationCountResult
    {
        public long Id { get; set; }

        public string StudentId { get; set; }

        public long DeclarationId { get; set; }

        public int Actual { get; set; }
        public int Possible
        {
            get
            {
                // Possible is not stored here but read from the declaration, so Declaration must
                // be set before this is read.
                return Declaration.Possible;
            }
        }

        public virtual ConsultationDeclaration Declaration { get; set; }

        public virtual StudentDto Student { get; set; }

        public static explicit operator ConsultationCountResult(ConsultationCount consultation)
        {
            return new ConsultationCountResult()
            {
                Id = consultation.Id,
                StudentId = consultation.StudentId,
                DeclarationId = consultation.DeclarationId,
                Actual = consultation.Actual,

                Declaration = consultation.Declaration,
                Student = (StudentDto)consultation.Student,
            };
        }
    }
}
