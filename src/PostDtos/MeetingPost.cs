/*
 * Mirrors a Meeting for transport with two explicit casts that copy the same eight fields into a
 * new object in each direction. A round trip from Meeting to MeetingPost and back keeps every
 * field it names.
 */
using System.ComponentModel.DataAnnotations.Schema;
using GarraTix.Models;
using GarraTix.Models.Enums;

namespace GarraTix.PostDtos;

public class MeetingPost
{
    public long Id { get; set; }

    public string Topic { get; set; }

    public string ClassId { get; set; }

    public string Link { get; set; }

    public string SecretCode { get; set; }

    public TypeOfMeeting Type { get; set; }

    public DateTime StartTime { get; set; }

    /// <summary>
    /// Copied as a plain int in both casts, with no unit or range checked here, so a zero or
    /// negative value passes through unchanged.
    /// </summary>
    public int Duration { get; set; }

    public static explicit operator Meeting(MeetingPost meeting) =>
        new Meeting()
        {
            Topic = meeting.Topic,
            ClassId = meeting.ClassId,
            Link = meeting.Link,
            Duration = meeting.Duration,
            Id = meeting.Id,
            SecretCode = meeting.SecretCode,
            StartTime = meeting.StartTime,
            Type = meeting.Type
        };

    public static explicit operator MeetingPost(Meeting meeting) =>
        new MeetingPost()
        {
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
