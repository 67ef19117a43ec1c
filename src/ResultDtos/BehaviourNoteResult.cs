/*
 * Result form of a note on a student, tagged with a TypeOfNote and tied to an exam. The explicit
 * conversion from BehaviourNote copies each field and the exam, and converts the student through
 * StudentDto's explicit conversion.
 */
using GarraTix.Dtos;
using GarraTix.Models;
using GarraTix.Models.Enums;

namespace GarraTix.ResultDtos
{
    public class BehaviourNoteResult
    {
        public long Id { get; set; }
        public string StudentId { get; set; }
        public long ExamId { get; set; }
        public TypeOfNote Type { get; set; }
        public string Note { get; set; }
        public virtual Exam Exam { get; set; }

        public virtual StudentDto Student { get; set; }

        /// <summary>
        /// Needs a non-null note, since every member is read from it directly.
        /// </summary>
        public static explicit operator BehaviourNoteResult(BehaviourNote note)
        {
            return new BehaviourNoteResult()
            {
                Id = note.Id,
                StudentId = note.StudentId,
                Type = note.Type,
                Note = note.Note,
                ExamId = note.ExamId,
                Exam = note.Exam,
                Student = (StudentDto)note.Student,
            };
        }
    }
}
