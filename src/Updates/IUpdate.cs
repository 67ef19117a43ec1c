/*
 * Declares the data update contract: UpdateAsync applies an ActionDatabase selection and reports
 * an OperationResult, GetUpdateAsync returns a possibly null UpdateDatabase, and a set of getters
 * each return a full List of one record type.
 */
using GarraTix.Dtos;
using GarraTix.Models;
using GarraTix.PostDtos;
using GarraTix.ResultDtos;

namespace GarraTix.Updates
{
    public interface IUpdate
    {
        /// <summary>
        /// The ActionDatabase argument selects the targets, and its result is an OperationResult
        /// rather than any fetched data.
        /// </summary>
        Task<OperationResult> UpdateAsync(ActionDatabase databases);
        Task<UpdateDatabase?> GetUpdateAsync();
        /// <summary>
        /// Each getter returns a List rather than an IEnumerable, and the element type varies: some
        /// are models such as Day or Exam, some are Dto shapes and some are Post shapes.
        /// </summary>
        Task<List<Activity>> GetActivitiesAsync();
        Task<List<AdminCommentPost>> GetAdminCommentsAsync();
        Task<List<AdministratorPost>> GetAdministratorsAsync();
        Task<List<AnswerDto>> GetAnswersAsync();
        Task<List<ApplicationDto>> GetEnrollmentApplicationsAsync();
        Task<List<AssignmentDto>> GetAssignmentsAsync();
        Task<List<BehaviourNotePost>> GetBehaviourNotesAsync();
        Task<List<ClassPost>> GetClassesAsync();
        Task<List<ConsultationCountPost>> GetConsultationCountsAsync();
        Task<List<ConsultationDeclarationPost>> GetConsultationDeclarationsAsync();
        Task<List<ConsultationPost>> GetConsultationsAsync();
        Task<List<Day>> GetDaysAsync();
        Task<List<Exam>> GetExamsAsync();
        Task<List<ExamCommentPost>> GetExamCommentsAsync();
        Task<List<ExamTestPost>> GetExamTestsAsync();
        Task<List<FormPost>> GetFormsAsync();
        Task<List<ImageDto>> GetImagesAsync();
        Task<List<MarkPost>> GetMarksAsync();
        Task<List<MeetingPost>> GetMeetingsAsync();
        Task<List<NewsDto>> GetNewsLettersAsync();
        Task<List<Organisation>> GetOrganisationsAsync();
        Task<List<ParentPost>> GetParentsAsync();
        /// <summary>
        /// Returns the Person model directly, while students and teachers come back as StudentDto
        /// and TeacherDto.
        /// </summary>
        Task<List<Person>> GetPeopleAsync();
        Task<List<RegisterPost>> GetRegistersAsync();
        Task<List<StudentDto>> GetStudentsAsync();
        Task<List<Subject>> GetSubjectsAsync();
        Task<List<SubjectExamCommentPost>> GetSubjectExamCommentsAsync();
        Task<List<TeacherAssessmentPost>> GetTeacherAssessmentsAsync();
        Task<List<TeacherDto>> GetTeachersAsync();
        Task<List<TeacherProfilePost>> GetTeacherProfilesAsync();
        Task<List<WorkPost>> GetWorkAsync();
    }
}
