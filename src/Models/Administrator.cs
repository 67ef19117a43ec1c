/*
 * Links an administrator record to a teacher through TeacherId, which is stored in the "Teacher"
 * column. The Teacher navigation is not serialized.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace GarraTix.Models
{
    public class Administrator
    {
        public long Id { get; set; }

        [Column("Teacher")]
        public string TeacherId { get; set; }
        
        [JsonIgnore]
        public virtual Teacher Teacher { get; set; }
    }
}
