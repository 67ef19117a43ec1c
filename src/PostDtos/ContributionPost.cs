/*
 * Links a book to an author by integer keys and becomes a Contribution through one explicit cast
 * that copies the three fields; there is no reverse cast.
 */
using GarraTix.Models;
namespace GarraTix.PostDtos;
public class ContributionPost
{
    public int Id { get; set; }
    public int BookId { get; set; }
    public int AuthorId { get; set; }

    public static explicit operator Contribution(ContributionPost contribution)
    {
        return new Contribution()
        {
            Id = contribution.Id,
            BookId = contribution.BookId,
            AuthorId = contribution.AuthorId
        };
    }
}
