/*
 * Presents a piece of assessed work with its class as a ClassResult and slots for the average,
 * highest and lowest marks. One explicit cast builds it from Work; two others turn it back into a
 * Work or a WorkPost, copying only the seven stored fields.
 */
using GarraTix.Dtos;
using GarraTix.Models;
using GarraTix.Models.Enums;
using GarraTix.PostDtos;

namespace GarraTix.ResultDtos;
public class WorkResult
{
    public string Id { get; set; }
    public string ClassId { get; set; }
    public DateTime Date { get; set; }
    public string Description { get; set; }
    public int PossibleMark { get; set; }
    public ExamBoard Board { get; set; }
    public WorkType Type { get; set; }
    public virtual ClassResult Class { get; set; }
    /// <summary>
    /// The cast from Work leaves these three at 0, so the caller must compute and set them.
    /// </summary>
    public int AverageMark { get; set; }
    public int HighestMark { get; set; }
    public int LowestMark { get; set; }

    public static explicit operator WorkResult(Work work)
    {
        return new WorkResult()
        {
            Id = work.Id,
            ClassId = work.ClassId,
            Date = work.Date,
            Description = work.Description,
            PossibleMark = work.PossibleMark,
            Board = work.Board,
            Type = work.Type,
            Class = (ClassResult)work.Class
        };
    }

    /// <summary>
    /// Drops Class and the mark statistics, so the returned Work identifies its class only through
    /// ClassId.
    /// </summary>
    public static explicit operator Work(WorkResult work)
    {
        return new Work()
        {
            Id = work.Id,
            ClassId = work.ClassId,
            Date = work.Date,
            Description = work.Description,
            PossibleMark = work.PossibleMark,
            Board = work.Board,
            Type = work.Type,
        };
    }

    public static explicit operator WorkPost(WorkResult work)
    {
        return new WorkPost()
        {
            Id = work.Id,
            ClassId = work.ClassId,
            Date = work.Date,
            Description = work.Description,
            PossibleMark = work.PossibleMark,
            Board = work.Board,
            Type = work.Type,
        };
    }
}
