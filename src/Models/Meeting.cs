/*
 * Describes a scheduled meeting for a class, with its link and code, and derives its status from
 * StartTime and Duration in minutes against the local clock.
 */
#nullable disable

using GarraTix.Models.Enums;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace GarraTix.Models;

public class Meeting
{
    public long Id { get; set; }
    public string Topic { get; set; }

    [Column("Subject")]
    public string ClassId { get; set; }
    public string Link { get; set; }
    public string SecretCode { get; set; }

    public TypeOfMeeting Type { get; set; }

    public DateTime StartTime { get; set; }
    public int Duration { get; set; }

    public DateTime EndTime
    {
        get { return StartTime.AddMinutes(Duration); }
    }
    /// <summary>
    /// Both ends are inclusive, so at exactly EndTime a meeting is current and not yet Expired;
    /// IsDue is false from StartTime on.
    /// </summary>
    public bool IsCurrent
    {
        get { return DateTime.Now >= StartTime && DateTime.Now <= EndTime; }
    }

    public bool Expired
    {
        get { return EndTime < DateTime.Now; }
    }

    public bool IsDue
    {
        get { return StartTime > DateTime.Now; }
    }

    [JsonIgnore]
    public virtual Class Class { get; set; }
}
