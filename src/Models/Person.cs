/*
 * Declares Person, a model class with no members.
 */
namespace GarraTix.Models;

public class Person
{
}
