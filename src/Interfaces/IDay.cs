/*
 * Contract for calendar days: days are added singly or in bulk, where bulk yields a sequence of
 * OperationResult rather than one. Days are fetched by id or by date, listed with an optional
 * forMarking switch, and counted as normal, total or holiday days.
 */
using GarraTix.Models;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace GarraTix.Interfaces
{
    public interface IDay
    {
        Task<OperationResult> AddAsync(Day day);
        Task<OperationResult> DeleteAsync(long id);
        Task<IEnumerable<Day>> GetAllAsync(bool forMarking = false);
        Task<Day> GetDayAsync(long id);
        Task<Day> GetDayAsync(DateTime date);
        Task<int> GetNormalDaysAsync();
        Task<int> GetTotalDaysAsync();
        Task<int> GetTotalHolidaysAsync();
        Task<IEnumerable<OperationResult>> AddBulkAsync(IEnumerable<Day> days);
    }
}
