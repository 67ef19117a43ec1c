/*
 * Built from a Meeting by one explicit cast, with timing flags computed from StartTime, a Duration
 * in minutes and the local clock.
 */
using GarraTix.Models;
using GarraTix.Models.Enums;

namespace GarraTix.ResultDtos;
public class MeetingResult
{
    public long Id { get; set; }
    public string Topic { get; set; }
    public string ClassId { get; set; }
    public string Link { get; set; }
    public string SecretCode { get; set; }
    public TypeOfMeeting Type { get; set; }
    public DateTime StartTime { get; set; }
    public int Duration { get; set; }
    /// <summary>
    /// Duration counts minutes: a StartTime of 10:00 and a Duration of 45 give 10:45.
    /// </summary>
    public DateTime EndTime => StartTime.AddMinutes(Duration);
    /// <summary>
    /// Inclusive at both ends, so at exactly StartTime IsCurrent is true and IsDue false; each flag
    /// reads DateTime.Now on its own, so flags read one after another can disagree at a boundary.
    /// </summary>
    public bool IsCurrent => DateTime.Now >= StartTime && DateTime.Now <= EndTime;
    public bool Expired => EndTime < DateTime.Now;
    public bool IsDue => StartTime > DateTime.Now;
    public virtual Class Class { get; set; }

    public static explicit operator MeetingResult(Meeting meeting)
    {
        return new MeetingResult()
        {
            Class = meeting.Class,
            Topic = meeting.Topic,
            ClassId = meeting.ClassId,
            Link = meeting.Link,
            Duration = meeting.Duration,
            Id = meeting.Id,
            SecretCode = meeting.SecretCode,
            StartTime = meeting.StartTime,
            Type = meeting.Type
        };
    }
}
