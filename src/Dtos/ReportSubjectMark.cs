/*
 * Holds one student's mark in a subject. ReportCard.GetPosition writes Position; the string fields
 * start empty and the nullable ones start null.
 */
namespace GarraTix.Dtos;

public class ReportSubjectMark
{
    public string StudentId { get; set; } = string.Empty;
    public string StudentName { get; set; } = string.Empty;
    public int Mark { get; set; }
    public int Position { get; set; }
    public string PositionString { get; set; } = string.Empty;
    public string? Symbol { get; set; }
    public string? Grades { get; set; }
    public string? Points { get; set; }
}
