/*
 * Carries a piece of work set for a class, with its date, description, possible mark, board and
 * type. It casts to and from Work by copying the same seven fields into a new object.
 */
using System.ComponentModel.DataAnnotations.Schema;
using GarraTix.Models;
using GarraTix.Models.Enums;

namespace GarraTix.PostDtos;

public class WorkPost
{
    public string Id { get; set; }

    public string ClassId { get; set; }

    public DateTime Date { get; set; }

    public string Description { get; set; }

    /// <summary>
    /// An int copied unchanged in both casts; a zero or negative value is not rejected here.
    /// </summary>
    public int PossibleMark { get; set; }

    public ExamBoard Board { get; set; }

    public WorkType Type { get; set; }

    public static explicit operator Work(WorkPost work) =>
        new Work()
        {
            Id = work.Id,
            ClassId = work.ClassId,
            Date = work.Date,
            Description = work.Description,
            PossibleMark = work.PossibleMark,
            Board = work.Board,
            Type = work.Type
        };

    public static explicit operator WorkPost(Work work) =>
        new WorkPost()
        {
            Id = work.Id,
            ClassId = work.ClassId,
            Date = work.Date,
            Description = work.Description,
            PossibleMark = work.PossibleMark,
            Board = work.Board,
            Type = work.Type
        };
}
