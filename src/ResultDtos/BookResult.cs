/*
 * Result form of a book, built from the Book model by the explicit conversion, with derived
 * display text: an ordinal edition label, a short title line and a citation-style reference.
 * Publisher is read with null checks, so the text properties still work when it is not loaded.
 */
using GarraTix.Models.Enums;
using GarraTix.Models;

namespace GarraTix.ResultDtos
{
    public class BookResult
    {
        public int Id { get; set; }
        public string Title { get; set; }

        public BookLevel Level { get; set; }

        public BookType Type { get; set; }
        public int Year { get; set; }
        public string Isbn { get; set; }
        public int? EditionNumber { get; set; }

        public int PublisherId { get; set; }
        /// <summary>
        /// The publisher of the book
        /// </summary>
        public virtual Publisher Publisher { get; set; }

        /// <summary>
        /// The edition of the book - eg 1st, 2nd, 3rd
        /// </summary>
        public string Edition
        {
            get
            {
                // No edition number gives no label, so Edition is null rather than an empty
                // string.
                if (!EditionNumber.HasValue)
                    return null;

                var number = EditionNumber.Value.ToString();
                // Remainders 11 to 13 take "th" before the last-digit checks: 12 gives "12th" and
                // 112 gives "112th", where the last digit alone would give "12nd".
                if (EditionNumber.Value % 100 is 11 or 12 or 13)
                    return number + "th";
                // Otherwise the last digit decides: 21 gives "21st", 32 gives "32nd", 43 gives
                // "43rd", and every other ending falls through to "th".
                if (number.EndsWith('1'))
                    return number + "st";
                if (number.EndsWith('2'))
                    return number + "nd";
                if (number.EndsWith('3'))
                    return number + "rd";
                return number + "th";
            }
        }

        public override string ToString()
        {
            return $"{Title} - {Publisher?.Name} ({Year})";
        }

        public string Reference 
        {
            get
            {
                return $"{Author} {Year}. {Title}. {Publisher?.Name}";
            }
        }

        public string Author { get; set; }

        public static explicit operator BookResult(Book book)
        {
            return new BookResult()
            {
                Id = book.Id,
                Title = book.Title,
                Level = book.Level,
                Type = book.Type,
                Year = book.Year,
                Isbn = book.Isbn,
                PublisherId = book.PublisherId,
                EditionNumber = book.EditionNumber,

                Publisher = book.Publisher,

                Author = book.Author,
            };
        }

    }
}
