/*
 * Checks the derived properties of the model classes and the explicit casts between models, Post
 * inputs, Result outputs and Dtos. The models covered are books, forms, classes, students,
 * teachers, enrolment applications, meetings, work, timetable entries, sign-in state, newsletters,
 * profiles and statements. Most tests cast an object one way and back, then compare its fields, so
 * a field lost in any cast breaks an equality. The State alias picks the Dtos State, and
 * FormInYear comes from GradingTests.
 */
using GarraTix.Dtos;
using GarraTix.Models;
using GarraTix.Models.Enums;
using GarraTix.PostDtos;
using GarraTix.ResultDtos;
using GarraTix.Timesheet.Models;
using GarraTix.Timetable.Models;
using State = GarraTix.Dtos.State;
using static GarraTix.Tests.GradingTests;

namespace GarraTix.Tests;

public class RecordTests
{
    [Fact]
    public void CataloguesBooksWithTheirAuthorsPublisherAndEdition()
    {
        var book = new Book
        {
            Id = 4, Title = "Things Fall Apart", Year = 1958, EditionNumber = 2, PublisherId = 9,
            Publisher = new Publisher { Name = "Heinemann" },
            Authors = [new Author { Name = "Chinua Albert Achebe" }, new Author { Name = "Ama Ata" }, new Author { Name = "Ngugi" }],
        };

        // EditionNumber 2 gives the ordinal 2nd.
        Assert.Equal("2nd", book.Edition);
        // Author joins each author's ShortName with commas, and puts an ampersand before the last
        // one. A ShortName is the first name followed by the initials of the remaining words; a
        // one-word name stays whole.
        Assert.Equal("Chinua A. A., Ama A. & Ngugi", book.Author);
        // Reference is the author text, then the year, the title and the publisher name,
        // punctuated as shown.
        Assert.Equal("Chinua A. A., Ama A. & Ngugi 1958. Things Fall Apart. Heinemann", book.Reference);
        Assert.Equal("Things Fall Apart - Heinemann (1958)", book.ToString());
        var result = (BookResult)book;
        // The BookResult cast is expected to keep the Reference, Edition and ToString output that
        // the Book derives.
        Assert.Equal((book.Reference, "2nd", book.ToString()), (result.Reference, result.Edition, result.ToString()));

        // The post carries only BookId, so Book is set by hand. The CopyResult is then expected to
        // carry an equal Book.
        var copy = (Copy)new CopyPost { Id = "C1", BookId = 4, Condition = BookCondition.Good, IsAvailable = true };
        copy.Book = book;
        var copyResult = (CopyResult)copy;
        Assert.Equal(("C1", 4, BookCondition.Good, true, book), (copyResult.Id, copyResult.BookId, copyResult.Condition, copyResult.IsAvailable, copyResult.Book));
        var contribution = (Contribution)new ContributionPost { Id = 1, BookId = 4, AuthorId = 7 };
        var contributionResult = (ContributionResult)contribution;
        Assert.Equal((1, 4, 7), (contributionResult.Id, contributionResult.BookId, contributionResult.AuthorId));
        var transaction = (BookTransaction)new BookTransactionPost { Id = 3, CopyId = "C1", BorrowerId = "KS001", Type = Direction.Return, Description = "Back" };
        var transactionResult = (BookTransactionResult)transaction;
        Assert.Equal((3L, "C1", "KS001", Direction.Return, "Back"), (transactionResult.Id, transactionResult.CopyId, transactionResult.BorrowerId, transactionResult.Type, transactionResult.Description));
        // ShortName trims the name and skips the doubled space, keeping the first name and the
        // initial of the next word.
        Assert.Equal("Chinua A.", new Author { Name = "Chinua  Achebe " }.ShortName);
        // With no edition number, Edition is null. The numbers 1, 3 and 4 give 1st, 3rd and 4th.
        Assert.Null(new Book().Edition);
        Assert.Equal(("1st", "3rd", "4th"), (new Book { EditionNumber = 1 }.Edition, new Book { EditionNumber = 3 }.Edition, new Book { EditionNumber = 4 }.Edition));
    }

    [Fact]
    public void KeepsSchoolRecordsAndConvertsThem()
    {
        // GenerateId builds the id from F, the form number, the group, a dash and the year.
        // FormYear 1 with a Yoj two years back makes CurrentForm 3, so Name and Level follow the
        // current form, not FormYear.
        var form = new Form { Id = Form.GenerateId(3, "A", 2024), FormYear = 1, Group = "A", Yoj = DateTime.Now.Year - 2, TeacherId = "T1" };
        Assert.Equal("F3A-2024", form.Id);
        Assert.Equal(("Form 3A", 3, FormLevel.Ordinary), (form.Name, form.CurrentForm, form.Level));
        // The round trip through FormPost keeps Id, Name and TeacherId.
        var back = (Form)(FormPost)form;
        Assert.Equal((form.Id, form.Name, form.TeacherId), (back.Id, back.Name, back.TeacherId));
        var formResult = (FormResult)form;
        Assert.Equal((form.Name, form.CurrentForm, form.Level), (formResult.Name, formResult.CurrentForm, formResult.Level));
        // A FormResult can be cast back to both Form and FormPost.
        Assert.Equal(form.Name, ((Form)formResult).Name);
        Assert.Equal(form.Yoj, ((FormPost)formResult).Yoj);

        var klass = new Class { Id = "C1", FormId = form.Id, SubjectId = "MAT", TeacherId = "T1", Form = form, Subject = new Subject { Name = "Mathematics" }, Teacher = new Teacher { Id = "T1" } };
        // A class's Name is its form name followed by its subject name. GenerateId joins the form
        // id, subject id and teacher id with dashes.
        Assert.Equal("Form 3A Mathematics", klass.Name);
        Assert.Equal("F3A-2024-MAT-T1", ((ClassPost)klass).GenerateId());
        Assert.Equal(klass.Name, ((ClassResult)klass).Name);
        // The chain Class → ClassResult → ClassPost → Class keeps the id.
        Assert.Equal("C1", ((Class)(ClassPost)(ClassResult)klass).Id);

        // A Dob fifteen years of 365 days plus ten days ago covers any leap days, so Age is 15 on
        // any run. GetRepresentation pads the number to three digits after the KS prefix.
        var student = new Student { Id = Student.GetRepresentation(7), FirstName = "Rudo", Surname = "Ncube", Dob = DateTime.Now.AddDays(-365 * 15 - 10), Password = "s3cret", Data = [1], Form = form };
        Assert.Equal(("KS007", "KS042", "KS123"), (student.Id, Student.GetRepresentation(42), Student.GetRepresentation(123)));
        // FullName puts the surname first, and ToString adds the id in brackets. A Student with no
        // Dob has Age 0.
        Assert.Equal(("Ncube Rudo", 15, "Ncube Rudo (KS007)"), (student.FullName, student.Age, student.ToString()));
        Assert.Equal(0, new Student().Age);

        var dto = (StudentDto)student;
        // The StudentDto holds a password that differs from the plain text. Casting back to
        // Student, or through StudentPost, gives the plain text again. A null password stays null.
        Assert.NotEqual("s3cret", dto.Password);
        Assert.Equal((student.FullName, 15, form), (dto.FullName, dto.Age, dto.Form));
        Assert.Equal("s3cret", ((Student)dto).Password);
        Assert.Equal("s3cret", ((Student)(StudentPost)student).Password);
        Assert.Null(((StudentDto)new Student()).Password);
        // Teachers follow the same rule, and the TeacherPost round trip also returns the plain
        // password.
        var teacherDto = (TeacherDto)new Teacher { Id = "T1", Password = "pa55" };
        Assert.NotEqual("pa55", teacherDto.Password);
        Assert.Equal("pa55", ((Teacher)teacherDto).Password);
        Assert.Equal("pa55", ((Teacher)(TeacherPost)(Teacher)teacherDto).Password);

        // The application copies the names and age from the student. Its Class text is built from
        // the Form and Year set afterwards.
        var application = (EnrollmentApplication)student;
        Assert.Equal(("Rudo", "Ncube", 15), (application.FirstName, application.Surname, application.Age));
        application.Form = 3;
        application.Year = 2027;
        Assert.Equal("Form 3 2027", application.Class);
        var post = (EnrollmentApplicationPost)application;
        post.Parent = new ParentPost { FirstName = "Tariro" };
        // After the cast to the post and back, the result's Class text gains a Term part, shown as
        // 0 since no term is set. The parent set on the post is kept.
        var applicationResult = (EnrollmentApplicationResult)(EnrollmentApplication)post;
        Assert.Equal(("Form 3 2027 Term 0", "Tariro"), (applicationResult.Class, applicationResult.Parent.FirstName));
    }

    [Fact]
    public void FormLevelAndCurrentFormComeFromTheYearOfJoining()
    {
        // For forms joined this year: years 1–2 are Junior, 3–4 Ordinary, 5–6 Advanced, and 7
        // falls back to Junior.
        foreach (var (year, level) in new[] { (1, FormLevel.Junior), (2, FormLevel.Junior), (3, FormLevel.Ordinary), (4, FormLevel.Ordinary), (5, FormLevel.Advanced), (6, FormLevel.Advanced), (7, FormLevel.Junior) })
        {
            Assert.Equal((year, level), (FormInYear(year).CurrentForm, FormInYear(year).Level));
            Assert.Equal(level, ((FormResult)FormInYear(year)).Level);
        }
        // With Yoj unset, CurrentForm is FormYear itself, here 4, and the FormResult and FormPost
        // casts keep that.
        var notJoined = new Form { FormYear = 4, Group = "B" };
        Assert.Equal((4, FormLevel.Ordinary), (notJoined.CurrentForm, notJoined.Level));
        Assert.Equal((4, FormLevel.Ordinary), (((FormResult)notJoined).CurrentForm, ((FormResult)notJoined).Level));
        Assert.Equal("Form 4B", ((Form)(FormPost)notJoined).Name);
    }

    [Fact]
    public void MeetingsAreCurrentDueOrExpired()
    {
        // The meeting started ten minutes ago and lasts 30 minutes. EndTime is StartTime plus
        // Duration in minutes, so the meeting is current, has not expired and is no longer due.
        var meeting = (Meeting)new MeetingPost { Id = 1, Topic = "Revision", StartTime = DateTime.Now.AddMinutes(-10), Duration = 30, Type = TypeOfMeeting.Jitsi };
        var result = (MeetingResult)meeting;

        Assert.Equal(meeting.StartTime.AddMinutes(30), meeting.EndTime);
        Assert.Equal((true, false, false), (meeting.IsCurrent, meeting.Expired, meeting.IsDue));
        Assert.Equal((meeting.EndTime, true, false, false), (result.EndTime, result.IsCurrent, result.Expired, result.IsDue));
        var post = (MeetingPost)meeting;
        Assert.Equal(("Revision", TypeOfMeeting.Jitsi), (post.Topic, post.Type));
        // A meeting that starts in an hour is only due. One that ended ninety minutes ago is only
        // expired. In every case exactly one of the three flags is true.
        var due = new MeetingResult { StartTime = DateTime.Now.AddHours(1), Duration = 30 };
        Assert.Equal((false, false, true), (due.IsCurrent, due.Expired, due.IsDue));
        var expired = new Meeting { StartTime = DateTime.Now.AddHours(-2), Duration = 30 };
        Assert.Equal((false, true, false), (expired.IsCurrent, expired.Expired, expired.IsDue));
    }

    [Fact]
    public void SchedulesWorkWithTheFiguresOfItsMarks()
    {
        // Marks.Add is called on a freshly built Work, so the Work creates its Marks collection
        // itself. Scores of 12, 18 and 15 out of 20 give a highest of 18, a lowest of 12 and an
        // average of 15.
        var work = new Work { Id = "W1", ClassId = "C1", PossibleMark = 20, Type = WorkType.Test, Class = new Class { Id = "C1", Teacher = new Teacher() } };
        foreach (var score in new[] { 12, 18, 15 })
            work.Marks.Add(new Mark { Score = score, Work = work });

        var schedule = (ScheduleWork)work;
        Assert.Equal((18, 12, 15, true), (schedule.HighestMark, schedule.LowestMark, schedule.AverageMark, schedule.HasMarks));
        // A Work with no marks reports zeros and HasMarks false rather than throwing.
        var empty = (ScheduleWork)new Work();
        Assert.Equal((0, 0, 0, false), (empty.HighestMark, empty.LowestMark, empty.AverageMark, empty.HasMarks));

        var result = (WorkResult)work;
        Assert.Equal(("W1", "C1", 20, WorkType.Test), (result.Id, result.Class.Id, result.PossibleMark, result.Type));
        Assert.Equal(20, ((Work)(WorkPost)result).PossibleMark);
        Assert.Equal(20, ((Work)result).PossibleMark);
        // The last mark, 15 out of 20, gives 75 percent through both MarkResult and MarkPost. A
        // MarkResult with no Work gives 0.
        Assert.Equal(75, ((MarkResult)work.Marks.Last()).Percentage);
        Assert.Equal(75, ((MarkPost)(MarkResult)work.Marks.Last()).Percentage);
        Assert.Equal(0, new MarkResult { Score = 15 }.Percentage);
    }

    [Fact]
    public void LabelsTimetableEntries()
    {
        var allocation = new Allocation
        {
            Class = new TableClass { Description = "Form 4 Blue" },
            Subject = new TableSubject { Id = "MAT", Description = "Maths" },
            Teacher = new TableTeacher { Id = "T1", Name = "J Smith" },
        };
        var entry = new Entry { Id = 5, Allocation = allocation, Period = new Period { Id = "P1" }, Day = DayofWeek.Friday };

        // Form 4 Blue has three words, and their first letters give F4B.
        Assert.Equal("F4B", allocation.Abbreviation);
        Assert.Equal("Maths (J Smith)", allocation.ToString());
        // The TableClass reads form 4 from its description, which puts it at Ordinary level. Both
        // Allocation and Entry print the subject description followed by the teacher's name in
        // brackets.
        Assert.Equal((4, FormLevel.Ordinary), (allocation.Class.Form, allocation.Class.Level));
        Assert.Equal("Maths (J Smith)", entry.ToString());
        var dto = (EntryDto)entry;
        Assert.Equal((5L, allocation, "P1", DayofWeek.Friday), (dto.Id, dto.Allocation, dto.Period.ToString(), dto.Day));
        Assert.Equal("Maths (MAT)", allocation.Subject.ToString());
        Assert.Equal("J Smith (T1)", allocation.Teacher.ToString());
        Assert.Equal("J Smith (T1)", new TimeTeacher { Id = "T1", Name = "J Smith" }.ToString());
        // A description with no number, such as Sixth, gives form 0. Upper 7 gives Junior level,
        // matching what form year 7 gives a Form.
        Assert.Equal(("Form 4 Blue", 0, FormLevel.Junior), (allocation.Class.ToString(), new TableClass { Description = "Sixth" }.Form, new TableClass { Description = "Upper 7" }.Level));
    }

    [Fact]
    public void AbbreviationTakesLettersFromOneTwoOrThreeWords()
    {
        // One word gives its first three letters, or the whole word when it is shorter. Three
        // words give the first letter of each, keeping their case. Two-word descriptions differ:
        // Lower Sixth gives LSi, Form 4 gives Fo4 and A 4 gives only A.
        string Abbreviation(string description) => new Allocation { Class = new TableClass { Description = description } }.Abbreviation;

        Assert.Equal("Blu", Abbreviation("Blue"));
        Assert.Equal("Ab", Abbreviation("Ab"));
        Assert.Equal("LSi", Abbreviation("Lower Sixth"));
        Assert.Equal("Fo4", Abbreviation("Form 4"));
        Assert.Equal("A", Abbreviation("A 4"));
        Assert.Equal("UsT", Abbreviation("Upper sixth Two"));
    }

    [Fact]
    public void StateTellsWhoIsSignedIn()
    {
        var teacherState = new State { Teacher = new Teacher { Id = "T1", Name = "J Smith", IsAdmin = true, ProfilePic = "t.png", Data = [1] } };
        var studentState = new State { Student = new Student { Id = "KS001", FirstName = "Rudo", Surname = "Ncube", ProfilePic = "s.png", Data = [2] } };

        // State reads Id, Name, PicName and Data from whichever user is set. A teacher's IsAdmin
        // flag carries through. A student's Name is surname first and IsStudent is true. A State
        // with no user is not signed in and has a null Id.
        Assert.Equal((true, "T1", "J Smith", "t.png", true, false), (teacherState.IsUserLoggedIn, teacherState.Id, teacherState.Name, teacherState.PicName, teacherState.IsAdmin, teacherState.IsStudent));
        Assert.Equal([1], teacherState.Data);
        Assert.Equal((true, "KS001", "Ncube Rudo", "s.png", false, true), (studentState.IsUserLoggedIn, studentState.Id, studentState.Name, studentState.PicName, studentState.IsAdmin, studentState.IsStudent));
        Assert.Equal([2], studentState.Data);
        Assert.Equal((false, null, false, false), (new State().IsUserLoggedIn, new State().Id, new State().IsAdmin, new State().IsStudent));
    }

    [Fact]
    public void ConvertsNewsProfilesAndStatements()
    {
        var newsletter = new Newsletter { Id = 2, Headline = "Sports day", TeacherId = "T1", Name = "sports.pdf", Text = "On Friday", PostDate = new DateTime(2026, 5, 1), Teacher = new Teacher { Id = "T1", Name = "J Smith" } };
        // The NewsDto carries the teacher. A Newsletter with no teacher gives a null Teacher
        // rather than throwing.
        var news = (NewsDto)newsletter;
        Assert.Equal((2L, "Sports day", "T1", "sports.pdf", "On Friday", newsletter.PostDate, "J Smith"), (news.Id, news.Headline, news.TeacherId, news.Name, news.Text, news.PostDate, news.Teacher.Name));
        Assert.Null(((NewsDto)new Newsletter()).Teacher);
        // Casting back to Newsletter keeps the plain fields. A NewsletterPost carries IsPublic
        // through to the Newsletter.
        var back = (Newsletter)news;
        Assert.Equal((2L, "Sports day", "T1", "sports.pdf", "On Friday", newsletter.PostDate), (back.Id, back.Headline, back.TeacherId, back.Name, back.Text, back.PostDate));
        var posted = (Newsletter)new NewsletterPost { Headline = "Sports day", IsPublic = true };
        Assert.Equal(("Sports day", true), (posted.Headline, posted.IsPublic));

        var profile = new TeacherProfile { Id = 3, Title = "BEd", Teacher = new Teacher { Id = "T1" } };
        // The ProfileDto keeps the TeacherProfile itself and exposes that profile's Teacher.
        var profileDto = (ProfileDto)profile;
        Assert.Equal((profile, "T1"), (profileDto.Profile, profileDto.Teacher.Id));

        // Casting a Transaction to StatementEntry keeps every field, with Amount as a double.
        var entry = (StatementEntry)new Transaction { Date = new DateTime(2026, 2, 1), Details = "Fees", Reference = "R1", Amount = 250.5, Debit = "KS001", Credit = "Bank" };
        Assert.Equal((new DateTime(2026, 2, 1), "Fees", "R1", 250.5, "KS001", "Bank"), (entry.Date, entry.Details, entry.Reference, entry.Amount, entry.Debit, entry.Credit));
    }
}
