/*
 * Holds one occupation entry of a teacher, keyed by TeacherId, with its type, institution, title
 * and date range.
 */
using GarraTix.Models.Enums;
using System.Text.Json.Serialization;

namespace GarraTix.Models;

public class TeacherProfile
{
    public long Id { get; set; }
    public string TeacherId { get; set; }
    public OccupationType Type { get; set; }
    public string Institution { get; set; }
    public DateTime StartDate { get; set; }
    public DateTime EndDate { get; set; }
    public string Title { get; set; }

    /// <summary>
    /// Excluded from JSON, so a serialized profile carries only TeacherId.
    /// </summary>
    [JsonIgnore]
    public virtual Teacher Teacher { get; set; }
}
