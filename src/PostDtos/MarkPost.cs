/*
 * Carries a mark between request bodies and the Mark model, converting to and from Mark and also
 * from a MarkResult. Each conversion builds a new object and copies fields one by one.
 */
using System.ComponentModel.DataAnnotations.Schema;
using GarraTix.Models;
using GarraTix.ResultDtos;

namespace GarraTix.PostDtos;

public class MarkPost
{
    public long Id { get; set; }

    public string StudentId { get; set; }

    public string WorkId { get; set; }

    public int Score { get; set; }

    public string Comment { get; set; }

    /// <summary>
    /// Only the MarkResult conversion fills Percentage. Converting from Mark leaves it at 0, and
    /// converting to Mark does not carry it.
    /// </summary>
    public int Percentage { get; set; }


    public static explicit operator Mark(MarkPost mark) =>
        new Mark()
        {
            Id = mark.Id,
            StudentId = mark.StudentId,
            WorkId = mark.WorkId,
            Score = mark.Score,
            Comment = mark.Comment
        };

    public static explicit operator MarkPost(Mark mark) =>
        new MarkPost()
        {
            Id = mark.Id,
            StudentId = mark.StudentId,
            WorkId = mark.WorkId,
            Score = mark.Score,
            Comment = mark.Comment
        };

    public static explicit operator MarkPost(MarkResult mark) =>
        new MarkPost()
        {
            Id = mark.Id,
            StudentId = mark.StudentId,
            WorkId = mark.WorkId,
            Score = mark.Score,
            Comment = mark.Comment,
            Percentage = mark.Percentage
        };
}
