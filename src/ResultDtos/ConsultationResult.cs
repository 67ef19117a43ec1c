/*
 * Result form of a question a student puts to a teacher in a class, with the answer, post and
 * answer times and a read flag. The explicit conversion copies each field, keeps Student as a
 * model object and converts only the teacher to a TeacherDto.
 */
using GarraTix.Dtos;
using GarraTix.Models;
using System;

namespace GarraTix.ResultDtos
{
    public class ConsultationResult
    {
        public long Id { get; set; }

        public string Question { get; set; }

        public string Answer { get; set; }

        public string TeacherId { get; set; }

        public string StudentId { get; set; }
        public DateTime PostTime { get; set; }

        public DateTime? AnswerTime { get; set; }

        public string ClassId { get; set; }
        public bool? IsRead { get; set; }
        public bool IsAnswered 
        {
            get
            {
                // Any non-null Answer counts, so an empty string still reads as answered;
                // AnswerTime plays no part.
                return Answer != null;
            }
        }

        public virtual Student Student { get; set; }

        public virtual TeacherDto Teacher { get; set; }

        public static explicit operator ConsultationResult(Consultation con)
        {
            return new ConsultationResult()
            {
                Id = con.Id,
                Question = con.Question,
                Answer = con.Answer,
                TeacherId = con.TeacherId,
                StudentId = con.StudentId,
                PostTime = con.PostTime,
                AnswerTime = con.AnswerTime,
                ClassId = con.ClassId,
                IsRead = con.IsRead,
                Student = con.Student,
                Teacher = (TeacherDto)con.Teacher,
            };
        }
    }
}
