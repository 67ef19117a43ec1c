/*
 * Carries an assignment's name, class, due and added dates and file bytes, and turns into an
 * Assignment through one explicit cast that copies each field; there is no cast back.
 */
using GarraTix.Models;
namespace GarraTix.PostDtos;
public class AssignmentPost
{
    public long Id { get; set; }
    public string Name { get; set; }
    public string ClassId { get; set; }
    public DateTime DueDate { get; set; }
    public DateTime DateAdded { get; set; }
    public byte[] Data { get; set; }

    /// <summary>
    /// No check ties DueDate to DateAdded, so a due date earlier than the added date passes
    /// through.
    /// </summary>
    public static explicit operator Assignment(AssignmentPost assignment)
    {
        return new Assignment()
        {
            Id = assignment.Id,
            Name = assignment.Name,
            ClassId = assignment.ClassId,
            DueDate = assignment.DueDate,
            DateAdded = assignment.DateAdded,
            Data = assignment.Data
        };
    }
}
