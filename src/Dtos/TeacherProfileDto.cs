/*
 * Pairs a teacher with profile entries and splits them by occupation type into experience and
 * qualification views, which are filtered again on each read and are null when Profiles is null.
 */
using GarraTix.Models;
using GarraTix.Models.Enums;
using System.Collections.Generic;
using System.Linq;

namespace GarraTix.Dtos
{
    public class TeacherProfileDto
    {
        public TeacherDto Teacher { get; set; }
        public IEnumerable<ProfileDto> Profiles { get; set; }
        public IEnumerable<ProfileDto> Experiences => Profiles?.Where(x => x.Profile.Type == OccupationType.Experience);
        public IEnumerable<ProfileDto> Qualifications => Profiles?.Where(x => x.Profile.Type == OccupationType.Qualification);
    }
}
