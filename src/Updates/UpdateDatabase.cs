using GarraTix.Dtos;
using GarraTix.Models;
using GarraTix.PostDtos;

namespace GarraTix.Updates
{
    /// <summary>
    /// This object is passed as a paramater to the sproc that pushes all the data from one server up or down.
    /// The major idea here is to group a number of operations that needs to be carried out as a single transaction
    /// </summary>
    public class UpdateDatabase
    {
        // A list of all the entities that need to be created, updated or deleted
        // Once all the updates are placed in this list, it is serialised as a JSON and passed to the sproc in the request

        /// <summary>
        /// Activities that make up the timetable
        /// </summary>
        public List<Activity> Activities { get; set; }

        /// <summary>
        /// No list has an initialiser, so any list left unassigned is null and serialises as null
        /// rather than as an empty array. Code that reads a batch must handle both cases. The
        /// property names are the JSON keys the sproc receives, so renaming one changes the
        /// payload.
        /// </summary>
        public List<AdminCommentPost> AdminComments { get; set; }

        /// <summary>
        /// Administrators - people who can act on behalf of the school
        /// </summary>
        public List<AdministratorPost> Administrators { get; set;}

        /// <summary>
        /// Answers to consultations
        /// </summary>
        public List<AnswerDto> Answers { get; set; }

        /// <summary>
        /// Notes about student behaviour in exams
        /// </summary>
        public List<BehaviourNotePost> BehaviourNotes { get; set; }

        /// <summary>
        /// Discussions between teachers and students
        /// </summary>
        public List<ConsultationPost> Consultations { get; set; }

        /// <summary>
        /// The number of consultations made during a declared period
        /// </summary>
        public List<ConsultationCountPost> ConsultationCounts { get; set; }

        /// <summary>
        /// A declared interval in which consultations can be made
        /// </summary>
        public List<ConsultationDeclarationPost> ConsultationDeclarations { get; set; }
        /// <summary>
        /// Availability of students for exams
        /// </summary>
        public List<Day> Days { get; set; }
        /// <summary>
        /// Exams, like Days, Subjects, People and Organisations, are carried as model entities
        /// rather than as Post or Dto types. Their JSON shape therefore follows the model classes.
        /// </summary>
        public List<Exam> Exams { get; set; }
        /// <summary>
        /// ExamComments and ExamTests use Post types, so their JSON shape follows those types and
        /// not the result classes.
        /// </summary>
        public List<ExamCommentPost> ExamComments { get; set; }
        public List<ExamTestPost> ExamTests { get; set; }
        /// <summary>
        /// Information about a form or year of students in the school (eg Form 2)
        /// </summary>
        public List<FormPost> Forms { get; set; }

        /// <summary>
        /// Picts of student to identify them
        /// </summary>
        public List<ImageDto> Images { get; set; }

        /// <summary>
        /// Information about a class, eg a set of students doing a particular subject
        /// </summary>
        public List<ClassPost> Classes { get; set; }

        /// <summary>
        /// Official record of a student's grade in a test
        /// </summary>
        public List<MarkPost> Marks { get; set; }

        /// <summary>
        /// An organisational meeting
        /// </summary>
        public List<MeetingPost> Meetings { get; set; }

        /// <summary>
        /// Newsletters added in the current session
        /// </summary>
        public List<NewsDto> NewsLetters { get; set; }

        /// <summary>
        /// Basic information about the school
        /// </summary>
        public List<Organisation> Organisations { get; set; }

        /// <summary>
        /// People who supervise students in the school
        /// </summary>
        public List<ParentPost> Parents { get; set; }

        /// <summary>
        /// Base class for parents, students and teachers - everyone in the school
        /// </summary>
        public List<Person> People { get; set; }

        /// <summary>
        /// Each list's element type defines the JSON shape sent for that entity. Changing the
        /// element type changes what the sproc reads.
        /// </summary>
        public List<RegisterPost> Registers { get; set; }

        /// <summary>
        /// People studying in the school
        /// </summary>
        public List<StudentDto> Students { get; set; }

        /// <summary>
        /// A branch of learning comprising a set of lessons
        /// </summary>
        public List<Subject> Subjects { get; set; }

        public List<SubjectExamCommentPost> SubjectExamComments { get; set; }

        /// <summary>
        /// People who teach
        /// </summary>
        public List<TeacherDto> Teachers { get; set; }

        /// <summary>
        /// Photograph and short bio of teachers
        /// </summary>
        public List<TeacherProfilePost> TeacherProfiles { get; set; }

        /// <summary>
        /// The name is singular but the value is a list like the rest. Its JSON key is Work.
        /// </summary>
        public List<WorkPost> Work { get; set; }

        public List<AssignmentDto> Assignments { get; set; }

        /// <summary>
        /// The property name differs from its element type ApplicationDto. The property name is the
        /// key that appears in the JSON.
        /// </summary>
        public List<ApplicationDto> EnrollmentApplications { get; set; }

        public List<TeacherAssessmentPost> TeacherAssessments { get; set; }
    }
}
