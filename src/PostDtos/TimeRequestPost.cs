/*
 * Carries a time against a register id and converts one way into a new TimeRequest from the
 * timesheet models, copying its three fields.
 */
using System.ComponentModel.DataAnnotations.Schema;
using GarraTix.Timesheet.Models;

namespace GarraTix.PostDtos;

public class TimeRequestPost
{
    public long Id { get; set; }

    public long RegisterId { get; set; }

    public DateTime Time { get; set; }

    public static explicit operator TimeRequest(TimeRequestPost post) =>
        new TimeRequest()
        {
            Id = post.Id,
            RegisterId = post.RegisterId,
            Time = post.Time
        };
}
