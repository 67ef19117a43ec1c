/*
 * Contract for forms keyed by a string id: writes take FormPost, and reads return FormResult
 * singly, for one teacher, all forms with an activeOnly switch, or through GetFormDtosAsync and
 * GetLocalFormsAsync.
 */
using GarraTix.Models;
using GarraTix.PostDtos;
using GarraTix.ResultDtos;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace GarraTix.Interfaces
{
    public interface IForm
    {
        Task<IEnumerable<FormResult>> GetFormsAsync(string teacherId);
        Task<IEnumerable<FormResult>> GetAllAsync(bool activeOnly);
        Task<OperationResult> AddAsync(FormPost item);
        Task<OperationResult> DeleteAsync(string id);
        Task<OperationResult> EditAsync(FormPost item);
        Task<FormResult> GetFormAsync(string id);
        Task<IEnumerable<FormResult>> GetFormDtosAsync();
        Task<IEnumerable<FormResult>> GetLocalFormsAsync();
    }
}
