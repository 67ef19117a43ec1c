/*
 * Pairs one student id with a sequence of MarkPost items and defines no conversions.
 */
using System.ComponentModel.DataAnnotations.Schema;
using GarraTix.Models;

namespace GarraTix.PostDtos;

public class StatisticPost
{
    public string StudentId { get; set; }

    public IEnumerable<MarkPost> Marks { get; set; }
}
