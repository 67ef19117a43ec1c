/*
 * Describes a copy of a book by string Id, condition, book key and availability, and becomes a
 * Copy through one explicit cast that copies all four fields; there is no reverse cast.
 */
using GarraTix.Models;
using GarraTix.Models.Enums;

namespace GarraTix.PostDtos;
public class CopyPost
{
    public string Id { get; set; }
    public BookCondition Condition { get; set; }
    public int BookId { get; set; }
    public bool IsAvailable { get; set; }

    public static explicit operator Copy(CopyPost copy)
    {
        return new Copy()
        {
            Id = copy.Id,
            Condition = copy.Condition,
            BookId = copy.BookId,
            IsAvailable = copy.IsAvailable
        };
    }
}
