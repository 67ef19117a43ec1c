/*
 * Builds a sample form, exam and three students' raw scores, turns each score into a percentage
 * with a symbol and a pass flag, and ranks each student by average mark. It prints one line per
 * student, then writes the first student's report card as an HTML page. The averages list is built
 * once before the loop because each student's position lookup needs the whole form's averages.
 */
using GarraTix.Dtos;
using GarraTix.Models;
using GarraTix.Models.Enums;

// A form in its third year (Ordinary level), three students and their marks in two subjects out of 80
var yoj = DateTime.Now.Year - 2;
var form = new Form { Id = Form.GenerateId(3, "A", yoj), FormYear = 1, Group = "A", Yoj = yoj };
var exam = new Exam { Id = 1, Description = "End of Term 3", Board = ExamBoard.Cambridge, ClosingDate = DateTime.Today };
string[] subjects = ["Mathematics", "English & Literature"];
// Every score in results is out of this value, and it is passed with each score to
// Mark.GetPercentage.
const int possibleMark = 80;
(Student Student, int[] Scores)[] results =
[
    (new Student { Id = Student.GetRepresentation(1), FirstName = "Tendai", Surname = "Moyo", FormId = form.Id, Form = form }, [68, 35]),
    (new Student { Id = Student.GetRepresentation(2), FirstName = "Rudo", Surname = "Ncube", FormId = form.Id, Form = form }, [52, 61]),
    (new Student { Id = Student.GetRepresentation(3), FirstName = "Farai", Surname = "Dube", FormId = form.Id, Form = form }, [30, 44]),
];

// Each student's average mark ranks them in the form
var averages = results.Select(r => new ReportSubjectMark
{
    StudentId = r.Student.Id,
    StudentName = r.Student.FullName,
    Mark = (int)r.Scores.Average(score => Mark.GetPercentage(score, possibleMark)),
}).ToList();

// Stays null until the first loop pass; the ??= below assigns it only once, so only the first
// student's card is kept.
ReportCard? card = null;
Console.WriteLine($"{form.Name} ({form.Level}), {exam.Description}, marks out of {possibleMark}");
foreach (var (student, scores) in results)
{
    // The index i pairs each subject with the score at the same position, so every Scores array
    // needs at least as many entries as there are subjects.
    var entries = subjects.Select((subject, i) =>
    {
        var percentage = Mark.GetPercentage(scores[i], possibleMark);
        return new ReportEntry
        {
            Subject = subject,
            Mark = percentage,
            Symbol = Mark.GetSymbol(percentage, form.Level, exam.Board),
            IsPass = Mark.IsPass(percentage, form.Level),
        };
    }).ToList();
    // Looks up this student's place among the precomputed averages instead of recomputing them for
    // each student.
    var position = ReportCard.GetPosition(student.Id, averages);
    Console.WriteLine($"{student}: " + string.Join(", ", entries.Select(e => $"{e.Subject} {e.Mark}% {e.Symbol} {(e.IsPass ? "pass" : "fail")}")) + $"; position {position}");

    card ??= new ReportCard
    {
        Student = (StudentDto)student,
        Exam = exam,
        Entries = entries,
        AverageMark = averages.First(a => a.StudentId == student.Id).Mark,
        ClassPosition = position,
        ClassTeacherComment = "A steady term; more practice in English.",
        BehaviourNotes =
        [
            new BehaviourNote { StudentId = student.Id, Type = TypeOfNote.Good, Note = "Helps others in class" },
            new BehaviourNote { StudentId = student.Id, Type = TypeOfNote.Bad, Note = "Late twice" },
        ],
    };
}

// The first student's report card page
var organisation = new Organisation { NameText = "Garra High School", MottoText = "Learn to serve", NameColour = "navy", MottoColour = "lightblue" };
// The first command-line argument, if given, chooses the output path; otherwise the file is
// written to the working directory.
var path = args.Length > 0 ? args[0] : "report-card.html";
// card is non-null here because results is non-empty; WriteAllText replaces any existing file at
// that path.
File.WriteAllText(path, MiscellaneousText.GetHtml(card!, organisation));
Console.WriteLine($"Report card of {card!.Student.FullName} written to {path}");
