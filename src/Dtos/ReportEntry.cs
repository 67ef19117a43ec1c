/*
 * Holds one subject row of a report card: mark, symbol, position text, an optional Consultation
 * value, comment, pass flag and teacher.
 */
namespace GarraTix.Dtos;

public class ReportEntry
{
    public string Subject { get; set; }
    public int Mark { get; set; }
    public string Symbol { get; set; }
    public string Position { get; set; }
    public int? Consultation { get; set; }
    public string Comment { get; set; }
    public bool IsPass { get; set; }
    public string Teacher { get; set; }
    public string TeacherId { get; set; }
    public long Id { get; set; }
}
