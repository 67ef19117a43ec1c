/*
 * Checks the HTML that MiscellaneousText builds: a report card page under the organisation's
 * header, a performance table for a form, and template strings that hold placeholders. The
 * assertions look for HTML-encoded text, colours that mark a pass or a fail, and the logo embedded
 * as a base64 data URL.
 */
using GarraTix.Dtos;
using GarraTix.Models;
using GarraTix.Models.Enums;
using static GarraTix.Tests.GradingTests;

namespace GarraTix.Tests;

public class ReportTests
{
    [Fact]
    public void ReportCardPageShowsTheStudentsSubjectsNotesAndComments()
    {
        var card = new ReportCard
        {
            Student = new StudentDto { FirstName = "Rudo", Surname = "Ncube", Form = FormInYear(3) },
            Exam = new Exam { Description = "Term 3" },
            Entries =
            [
                new ReportEntry { Subject = "English & Literature", Mark = 76, Symbol = "B", IsPass = true },
                new ReportEntry { Subject = "Mathematics", Mark = 43, Symbol = "E", IsPass = false },
            ],
            BehaviourNotes =
            [
                new BehaviourNote { Type = TypeOfNote.Good, Note = "Helps <others>" },
                new BehaviourNote { Type = TypeOfNote.Bad, Note = "Late" },
            ],
            ClassTeacherComment = "Keep it up",
            AdminComment = "Well done",
            ClassPosition = "1/3",
            AverageMark = 59,
        };
        // The logo bytes 1, 2, 3 encode to AQID in base64, which the page is expected to embed in
        // a png data URL.
        var organisation = new Organisation { NameText = "Garra High", NameColour = "navy", MottoColour = "lightblue", Logo = [1, 2, 3], LogoName = "logo.png" };

        var html = MiscellaneousText.GetHtml(card, organisation);

        Assert.Contains("data:image/png;base64,AQID", html);
        // The organisation name is expected in upper case, the student's name surname first, and
        // the form label as given by FormInYear(3).
        Assert.Contains("GARRA HIGH", html);
        Assert.Contains("Ncube Rudo", html);
        Assert.Contains("Form 3A", html);
        // Subject names and notes are HTML-encoded, so an ampersand and angle brackets appear as
        // entities.
        Assert.Contains("English &amp; Literature", html);
        // Each mark's colour follows the entry's IsPass: 76 is green and 43 is red. A note's
        // colour follows its Good or Bad type, and the good-notes heading shows how many there
        // are.
        Assert.Contains("color:green'>76<", html);
        Assert.Contains("color:red'>43<", html);
        Assert.Contains("Good Notes (1)", html);
        Assert.Contains("<li style='color:green'>Helps &lt;others&gt;</li>", html);
        Assert.Contains("<li style='color:red'>Late</li>", html);
        Assert.Contains("Keep it up", html);
        Assert.Contains("Well done", html);
        Assert.Contains("59%", html);
        Assert.Contains("background:lightblue;", MiscellaneousText.GetHeader(organisation));
    }

    [Fact]
    public void PerformanceCheckColoursEachEntryByPassAtTheFormLevel()
    {
        string Page(int year) => MiscellaneousText.GetPerformanceHtml(new PerformanceCheck
        {
            Form = FormInYear(year),
            Students = [new StudentDto { Id = "A", FirstName = "Rudo", Surname = "Ncube" }, new StudentDto { Id = "B" }],
            ClassPerformances =
            [
                new ClassPerformance
                {
                    Class = new Class { Subject = new Subject { Name = "Art & Design" } },
                    PerformanceEntries = [new PerformanceEntry { StudentId = "A", PercentageMark = 47, Symbol = "E" }],
                },
            ],
        });

        // 47 passes at Advanced level, where the pass mark is 45, so it is green there. It fails
        // at Ordinary level, where the pass mark is 50, so Page(3) shows it in red. A student with
        // no entry gets an empty red cell.
        var advanced = Page(5);
        Assert.Contains("Art &amp; Design", advanced);
        Assert.Contains("Ncube Rudo", advanced);
        Assert.Contains("<td class=\"text-center text-success\">47</td>", advanced);
        Assert.Contains("<td class=\"text-center text-danger\"></td>", advanced);
        Assert.Contains("<td class=\"text-center text-danger\">47</td>", Page(3));
    }

    [Fact]
    public void TemplatesHoldThePlaceholdersThatAnApplicationFills()
    {
        // The templates keep placeholder tokens such as org.Name, class.Template, work.Rows and
        // @body for a caller to replace.
        var crit = MiscellaneousText.GetCritTemplate();
        Assert.Contains("<h1>org.Name</h1>", crit);
        Assert.Contains("class.Template", crit);
        Assert.Contains("<h3>class.Name</h3>", MiscellaneousText.GetClassTemplate());
        Assert.Contains("work.Rows", MiscellaneousText.GetClassTemplate());
        Assert.Contains("@body", MiscellaneousText.GetHtmlTemplate());
    }
}
