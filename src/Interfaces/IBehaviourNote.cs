/*
 * Contract for behaviour notes: writes take BehaviourNotePost, singly or in bulk, and reads return
 * BehaviourNoteResult by id, for a form in an exam, or for one student in an exam.
 */
using GarraTix.Models;
using GarraTix.PostDtos;
using GarraTix.ResultDtos;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace GarraTix.Interfaces
{
    public interface IBehaviourNote
    {
        Task<OperationResult> AddBulkAsync(IEnumerable<BehaviourNotePost> BehaviourNotes);
        Task<OperationResult> AddAsync(BehaviourNotePost note);
        Task<OperationResult> DeleteAsync(long id);
        Task<OperationResult> EditAsync(BehaviourNotePost note);
        Task<BehaviourNoteResult> GetBehaviourNoteAsync(long id);
        Task<IEnumerable<BehaviourNoteResult>> GetBehaviourNotesAsync(string formId, long examId);
        Task<IEnumerable<BehaviourNoteResult>> GetStudentNotesAsync(string studentId, long examId);
    }
}
