/*
 * Declares Mail, a model class with no members.
 */
namespace GarraTix.Models;

public class Mail
{
}
