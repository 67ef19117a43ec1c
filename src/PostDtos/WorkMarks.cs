/*
 * Wraps a batch of MarkPost items for one request.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace GarraTix.PostDtos;

public class WorkMarks
{
    /// <summary>
    /// Starts as an empty collection, so reading Posts before it is set gives an empty sequence,
    /// not null.
    /// </summary>
    public IEnumerable<MarkPost> Posts { get; set; } = [];
}
