/*
 * Describes an assessed piece of work in a class, with its date, maximum mark, board, type and the
 * marks recorded against it.
 */
using GarraTix.Models.Enums;
using System.Text.Json.Serialization;

namespace GarraTix.Models;

public class Work
{
    public string Id { get; set; }
    public string ClassId { get; set; }
    public DateTime Date { get; set; }
    public string Description { get; set; }
    public int PossibleMark { get; set; }
    public ExamBoard Board { get; set; }
    public WorkType Type { get; set; }

    [JsonIgnore]
    public virtual Class Class { get; set; }

    /// <summary>
    /// Initialised empty, so a new Work's Marks is never null; both navigation properties stay out
    /// of JSON.
    /// </summary>
    [JsonIgnore]
    public virtual ICollection<Mark> Marks { get; set; } = new List<Mark>();
}
