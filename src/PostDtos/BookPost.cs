/*
 * Holds a book's title, level, type, year, ISBN, optional edition and publisher key, with no
 * conversion to or from a model.
 */
using GarraTix.Models.Enums;
namespace GarraTix.PostDtos;
public class BookPost
{
    public int Id { get; set; }
    public string Title { get; set; }
    public BookLevel Level { get; set; }
    public BookType Type { get; set; }
    public int Year { get; set; }
    public string Isbn { get; set; }
    public int? EditionNumber { get; set; }
    public int PublisherId { get; set; }
}
