/*
 * Result form of an administrator record. The explicit conversion from Administrator copies both
 * ids and converts the linked teacher through TeacherDto's own explicit conversion.
 */
using GarraTix.Dtos;
using GarraTix.Models;

namespace GarraTix.ResultDtos
{
    public class AdministratorResult
    {
        public long Id { get; set; }
        public string TeacherId { get; set; }
        public virtual TeacherDto Teacher { get; set; }

        public static explicit operator AdministratorResult(Administrator administrator)
        {
            return new AdministratorResult()
            {
                Id = administrator.Id,
                TeacherId = administrator.TeacherId,
                Teacher = (TeacherDto)administrator.Teacher,
            };
        }
    }
}
