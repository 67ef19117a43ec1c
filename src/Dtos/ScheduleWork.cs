/*
 * Presents a piece of scheduled work with its marks and derived highest, lowest and average
 * scores. It is built from the Work model by an explicit conversion.
 */
using GarraTix.Models;
using GarraTix.Models.Enums;

namespace GarraTix.Dtos;

public class ScheduleWork
{
    public string Id { get; set; }
    public string ClassId { get; set; }
    public DateTime Date { get; set; }
    public string Description { get; set; }
    public int PossibleMark { get; set; }
    public ExamBoard Board { get; set; }
    public WorkType Type { get; set; }
    public virtual ICollection<Mark> Marks { get; set; } = new List<Mark>();

    /// <summary>
    /// Reads 0 when Marks is null or empty, which avoids the exception Max throws on an empty
    /// sequence.
    /// </summary>
    public int HighestMark
    {
        get
        {
            return Marks == null || !Marks.Any() ? 0 : Marks.Max(x => x.Score);
        }
    }

    public int LowestMark
    {
        get
        {
            return Marks == null || !Marks.Any() ? 0 : Marks.Min(x => x.Score);
        }
    }

    public int AverageMark
    {
        get
        {
            // The average is truncated toward zero, so scores of 7 and 8 give 7. It reads 0 when
            // there are no marks.
            return Marks == null || !Marks.Any() ? 0 : (int) Marks.Average(x => x.Score);
        }
    }

    public bool HasMarks
    {
        get
        {
            return Marks != null && Marks.Any();
        }
    }

    /// <summary>
    /// Marks is taken from work.Marks, replacing the empty list the property starts with.
    /// </summary>
    public static explicit operator ScheduleWork(Work work)
    {
        return new ScheduleWork
        {
            Id           = work.Id,
            ClassId      = work.ClassId,
            Date         = work.Date,
            Description  = work.Description,
            PossibleMark = work.PossibleMark,
            Board = work.Board,
            Type = work.Type,
            Marks        = work.Marks
        };
    }
}
