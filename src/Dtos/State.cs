/*
 * Holds session-wide view state: the signed-in Teacher or Student, current selections, and the
 * lists loaded for pages. The identity members prefer Teacher over Student. Initialised members
 * such as Form, AdminComment, Parent and Application start out non-null on a new instance.
 */
using GarraTix.Models;
using GarraTix.PostDtos;
using Subject = GarraTix.Models.Subject;

namespace GarraTix.Dtos;

public class State
{
    public Teacher Teacher { get; set; }
    public Student Student { get; set; }
    public Form Form { get; set; } = new();
    public List<AdminCommentDto> AdminComments { get; set; } = new List<AdminCommentDto>();
    public AdminCommentDto AdminComment { get; set; } = new AdminCommentDto();
    /// <summary>
    /// A user counts as logged in when either Teacher or Student is set.
    /// </summary>
    public bool IsUserLoggedIn => Teacher is { } || Student is { };
    public List<string> VisiblePops { get; set; } = new List<string>();

    public bool? IsRegisterMarked { get; set; }

    public string Url { get; set; }

    public string BaseUrl { get; set; } = "https://schoolapi.school.example";

    /// <summary>
    /// Id, Name, Data and PicName each take the Teacher value when it is not null, and otherwise
    /// fall back to the Student value. With neither set, they are null.
    /// </summary>
    public string Id => Teacher?.Id ?? Student?.Id;

    public string Name => Teacher?.Name ?? Student?.FullName;

    public byte[] Data => Teacher?.Data ?? Student?.Data;

    public string PicName => Teacher?.ProfilePic ?? Student?.ProfilePic;
    
    /// <summary>
    /// Comparing with true makes a missing Teacher read as false.
    /// </summary>
    public bool IsAdmin => Teacher?.IsAdmin == true;
    /// <summary>
    /// A session with both Teacher and Student set counts as a teacher, not a student.
    /// </summary>
    public bool IsStudent => Student is not null && Teacher is null;
    public ParentPost Parent { get; set; } = new();
    /// <summary>
    /// Dob defaults to 14 years before the moment this State is created.
    /// </summary>
    public EnrollmentApplicationPost Application { get; set; } = new() {Dob = DateTime.Now.AddYears(-14)};
    public IEnumerable<ResultDtos.ConsultationResult> Consultations { get; set; }
    public IEnumerable<StudentDto> AbsentStudents { get; set; }
    public double? Score { get; set; }
    public IEnumerable<Exam> Exams { get; set; }
    public bool IsDev { get; set; }
    public IEnumerable<AssignmentDto> Assignments { get; set; }
    public IEnumerable<ResultDtos.ClassResult> Classes { get; set; }
    public IEnumerable<ResultDtos.FormResult> Forms { get; set; }
    public IEnumerable<Form> TeacherForms { get; set; }
    public IEnumerable<Subject> Subjects { get; set; }
    public IEnumerable<TeacherDto> Teachers { get; set; }
    public IEnumerable<StudentDto> Students { get; set; }
    public IEnumerable<NewsDto> News { get; set; }
    public double? Balance { get; set; }
    public IEnumerable<Timetable.Models.DayEntry> TableEntries { get; set; }
    public IEnumerable<Work> Work { get; set; }
}
