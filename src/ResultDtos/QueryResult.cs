/*
 * Holds a table as column names and rows of untyped values, both starting empty.
 */
using GarraTix.Models;
namespace GarraTix.ResultDtos;

public class QueryResult
{
    public List<string> ColumnNames { get; set; } = new();
    public List<List<object>> Rows { get; set; } = new();
}
