/*
 * Contract for raw database access: SelectAsync runs command text against a chosen Database, and
 * ExecuteAsync runs a QueryDto and returns an int.
 */
using GarraTix.Dtos;
using GarraTix.Models.Enums;
using GarraTix.ResultDtos;
using System.Threading.Tasks;

namespace GarraTix.Interfaces
{
    public interface IDb
    {
        Task<QueryResult> SelectAsync(string cmdText, Database database);
        Task<int> ExecuteAsync(QueryDto query);
    }
}
