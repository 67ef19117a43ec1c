/*
 * Contract for classes keyed by a string id: writes take ClassPost, and reads return ClassResult
 * for one class, for all classes, or for those linked to a student, teacher or form.
 */
using GarraTix.Models;
using GarraTix.PostDtos;
using GarraTix.ResultDtos;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace GarraTix.Interfaces
{
    public interface IClass
    {
        Task<OperationResult> AddAsync(ClassPost post);
        Task<OperationResult> DeleteAsync(string id);
        Task<OperationResult> EditAsync(ClassPost post);
        Task<IEnumerable<ClassResult>> GetAllAsync();
        Task<ClassResult> GetClassAsync(string id);
        Task<IEnumerable<ClassResult>> GetClassesByStudentAsync(string studentId);
        /// <summary>
        /// isAdmin is optional and false by default, so callers may pass only the teacher id.
        /// </summary>
        Task<IEnumerable<ClassResult>> GetClassesByTeacherAsync(string teacherId, bool isAdmin = false);
        Task<IEnumerable<ClassResult>> GetClassesByFormAsync(string formId);
    }
}
