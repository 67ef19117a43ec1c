/*
 * Records an admin's dated comments and numeric rating of a teacher, with the Teacher navigation
 * kept out of JSON.
 */
#nullable disable

using System.Text.Json.Serialization;

namespace GarraTix.Models;

public class TeacherAssessment
{
    public int Id { get; set; }
    public string TeacherId { get; set; }
    public string AdminId { get; set; }
    public DateTime Date { get; set; }
    public string Comments { get; set; }
    public double Rating { get; set; }

    [JsonIgnore]
    public virtual Teacher Teacher { get; set; }
}
