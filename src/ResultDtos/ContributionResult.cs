/*
 * Result form of the link between a book and one author. The explicit conversion from Contribution
 * copies both ids and both navigation objects unchanged, with no DTO conversion.
 */
using GarraTix.Models;

namespace GarraTix.ResultDtos
{
    public class ContributionResult
    {

        public int Id { get; set; }
        public int BookId { get; set; }
        public int AuthorId { get; set; }

        /// <summary>
        /// The book we are referring to
        /// </summary>
        public virtual Book Book { get; set; }

        /// <summary>
        /// Author of the book
        /// </summary>
        public virtual Author Author { get; set; }
        public static explicit operator ContributionResult(Contribution contribution)
        {
   
            return new ContributionResult()
            {
                Id = contribution.Id,
                BookId = contribution.BookId,
                AuthorId = contribution.AuthorId,
                Book = contribution.Book,
                Author = contribution.Author,
            };
        }
    }
}
