/*
 * Holds a class id and name together with the admin comments gathered for that class.
 */
using System.Collections.Generic;

namespace GarraTix.Dtos
{
    public class TeacherSubjectCheck
    {
        public string ClassId { get; set; }
        public string ClassName { get; set; }
        public IEnumerable<AdminCommentDto> Comments { get; set; }
    }
}
