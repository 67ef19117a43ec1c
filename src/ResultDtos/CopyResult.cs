/*
 * Result form of one copy of a book, with its condition and whether it is available. The explicit
 * conversion from Copy copies each field and passes the Book model object on unchanged.
 */
using GarraTix.Models;
using GarraTix.Models.Enums;

namespace GarraTix.ResultDtos
{
    public class CopyResult
    {
        public string Id { get; set; }

        /// <summary>
        /// Condition of the copy
        /// </summary>
        public BookCondition Condition { get; set; }

        public int BookId { get; set; }

        public bool IsAvailable { get; set; }

        public virtual Book Book { get; set; }

        public static explicit operator CopyResult(Copy copy)
        {
            return new CopyResult()
            {
                Id = copy.Id,
                Condition = copy.Condition,
                BookId = copy.BookId,
                IsAvailable = copy.IsAvailable,

                Book = copy.Book,
            };
        }
    }

}
