/*
 * Declares CommentEntry as a class with no members, in the Dtos namespace.
 */
namespace GarraTix.Dtos;

public class CommentEntry
{
}
