/*
 * Result form of a class tying a teacher, a subject and a form. The explicit conversion copies the
 * ids, flags, creation time and description, passes Form and Subject on as models so Name can use
 * them, and converts the teacher to a TeacherDto.
 */
using GarraTix.Dtos;
using GarraTix.Models;
using System;

namespace GarraTix.ResultDtos
{
    public class ClassResult
    {
        public string Id { get; set; }

        public string TeacherId { get; set; }

        public string SubjectId { get; set; }

        public bool IsActive { get; set; }

        public string FormId { get; set; }

        /// <summary>
        /// When the class was created
        /// </summary>
        public DateTime Doc { get; set; }

        public string Description { get; set; }

        public virtual Form Form { get; set; }

        public virtual Subject Subject { get; set; }

        public string Name
        {
            get
            {
                // Builds e.g. "Form 2" + " " + "Maths" = "Form 2 Maths"; a missing form or subject
                // leaves that part empty, and with neither the result is a single space.
                return Form?.Name + " " + Subject?.Name;
            }

        }

        public virtual TeacherDto Teacher { get; set; }

        public static explicit operator ClassResult(Class klass)
        {
            return new ClassResult()
            {
                Id = klass.Id,
                TeacherId = klass.TeacherId,
                SubjectId = klass.SubjectId,
                IsActive = klass.IsActive,
                FormId = klass.FormId,
                Doc = klass.Doc,
                Description = klass.Description,

                Form = klass.Form,
                Subject = klass.Subject,
                Teacher = (TeacherDto)klass.Teacher,
            };
        }
    }
}
