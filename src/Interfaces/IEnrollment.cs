/*
 * Contract for enrollment applications: AddAsync submits one and ProcessAsync acts on one. Reads
 * list ApplicationDto, optionally filtered by StatusOfApplication, or return one
 * EnrollmentApplication by id.
 */
using GarraTix.Dtos;
using GarraTix.Models;
using GarraTix.PostDtos;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace GarraTix.Interfaces
{
    public interface IEnrollment
    {
        Task<OperationResult> AddAsync(EnrollmentApplicationPost application);
        Task<IEnumerable<ApplicationDto>> GetAllAsync();
        Task<IEnumerable<ApplicationDto>> GetAllAsync(Models.Enums.StatusOfApplication status);
        Task<EnrollmentApplication> GetApplicationAsync(long id);
        Task<OperationResult> ProcessAsync(EnrollmentApplicationPost application);
    }
}
