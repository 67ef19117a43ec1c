/*
 * Declares the student service contract: lookups by id, class, form, search text, surname or
 * national id, and add, edit and delete through StudentPost. It also covers password retrieval and
 * reset, login and logout, refreshing data, and enrollment output as HTML or PDF.
 */
using GarraTix.Dtos;
using GarraTix.Models;
using GarraTix.Models.Enums;
using GarraTix.PostDtos;

namespace GarraTix.Interfaces
{
    public interface IStudent
    {
        Task<IEnumerable<StudentDto>> GetAllAsync();
        /// <summary>
        /// Returns the full Student model, while GetStudentDtoAsync below returns a StudentDto for
        /// the same kind of id; both may be null.
        /// </summary>
        Task<Student?> GetStudentAsync(string id);

        Task<IEnumerable<StudentDto>> GetStudentsByClassAsync(string classId);
        Task<IEnumerable<StudentDto>> GetStudentsByFormAsync(string formId);
        Task<IEnumerable<StudentDto>> SearchAsync(string search);
        Task<IEnumerable<Enrollment>> GetEnrollmentAsync();
        Task<IEnumerable<StudentDto>> GetLocalStudentsAsync();
        /// <summary>
        /// The lean lookups return StudentPost shapes rather than StudentDto, the same type that
        /// AddAsync and EditAsync accept.
        /// </summary>
        Task<IEnumerable<StudentPost>> GetLeanStudentsAsync(string formId);
        Task<string> GetPasswordAsync(string id);
        /// <summary>
        /// The reset takes a student id and an auth code, and SendAuthCodeAsync picks the channel
        /// through AuthType, whose members are Email and Phone.
        /// </summary>
        Task<OperationResult> ResetPasswordAsync(string studentId, string authCode);
        Task<OperationResult> SendAuthCodeAsync(string studentId, AuthType authType);
        Task<StudentPost?> GetLeanBySurnameAsync(string surname);
        Task<OperationResult> AddAsync(StudentPost student);
        Task<OperationResult> DeleteAsync(string id);
        Task<OperationResult> EditAsync(StudentPost student);
        Task<bool> AuthenticateAsync(string id, string password);
        Task RefreshDataAsync();
        /// <summary>
        /// studentId is optional and defaults to null.
        /// </summary>
        Task<Student?> GetLocalAsync(string? studentId = null);
        Task LogOutAsync();
        Task LogInAsync();
        /// <summary>
        /// Enrollment is offered both as an HTML string and as PDF bytes.
        /// </summary>
        Task<string> GetEnrollmentHtmlAsync();
        Task<byte[]> GetEnrollmentPdfAsync();
        Task<StudentDto?> GetStudentDtoAsync(string studentId);
        Task<StudentDto?> GetStudentByNatId(string natId);
    }
}
