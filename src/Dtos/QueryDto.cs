/*
 * Pairs a command text with the Database value it targets.
 */
using GarraTix.Models.Enums;

namespace GarraTix.Dtos;

public class QueryDto
{
    public string CommandText { get; set; }
    public Database Database  { get; set; }
}
