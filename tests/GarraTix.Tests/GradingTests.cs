/*
 * Checks the mark arithmetic: percentages, symbol bands for each form level and exam board, pass
 * marks, trend forecasts, a student's statistics and class positions. Mark and MarkComputations
 * expose the same functions, and the tests assert that both give the same answer. The form level
 * can come from a Form, a FormResult or a TableClass. FormInYear is shared with the other test
 * classes through using static.
 */
using GarraTix.Dtos;
using GarraTix.Models;
using GarraTix.Models.Enums;
using GarraTix.ResultDtos;
using GarraTix.Timetable.Models;

namespace GarraTix.Tests;

public class GradingTests
{
    // A form whose current form is the given year, joined this year
    internal static Form FormInYear(int year) => new() { Id = "F", FormYear = year, Group = "A", Yoj = DateTime.Now.Year };

    [Fact]
    public void GradesAMarkAtTheLevelOfItsForm()
    {
        // 30 out of a possible 40 is 75 percent. A possible mark of zero, or a missing Work, gives
        // 0 instead of a division by zero.
        var mark = new Mark { Score = 30, Work = new Work { PossibleMark = 40 } };
        var level = FormInYear(3).Level;

        Assert.Equal(75, mark.Percentage);
        Assert.Equal(75, Mark.GetPercentage(30, 40));
        Assert.Equal(0, Mark.GetPercentage(30, 0));
        Assert.Equal(0, new Mark { Score = 30 }.Percentage);
        // At Ordinary level the same 75 gives B on one board and A on the other. One board's B
        // band covers 70–79, while the other's A band covers 70–89.
        Assert.Equal("B", Mark.GetSymbol(mark.Percentage, level, ExamBoard.Cambridge));
        Assert.Equal("A", MarkComputations.GetSymbol(mark.Percentage, level, ExamBoard.Zimsec));
        // With no board given, a first-year FormResult is at Junior level, whose symbols are
        // lowercase, so 75 gives b.
        Assert.Equal("b", Mark.GetSymbol(75, new FormResult { FormYear = 1, Yoj = DateTime.Now.Year }.Level));
        // A TableClass described as Lower 6 counts as Advanced level, and 75 is the bottom edge of
        // A in that board's Advanced band.
        Assert.Equal("A", Mark.GetSymbol(75, new TableClass { Description = "Lower 6" }.Level, ExamBoard.Zimsec));
        Assert.True(Mark.IsPass(mark.Percentage, level));
    }

    [Fact]
    public void SymbolBandsChangeAtTheirEdgesForEachLevelAndBoard()
    {
        // Each string lists percentage:symbol pairs on both sides of every band edge, such as 80:a
        // and 79:b, so a boundary that is off by one fails. Only one board's Advanced band has an
        // O symbol, covering 40 to 44.
        var bands = new (FormLevel Level, ExamBoard Board, string Edges)[]
        {
            (FormLevel.Junior, ExamBoard.Zimsec, "80:a 79:b 70:b 69:c 60:c 59:d 50:d 49:e 40:e 39:f 30:f 29:g 20:g 19:u 0:u"),
            (FormLevel.Ordinary, ExamBoard.Cambridge, "100:A* 90:A* 89:A 80:A 79:B 70:B 69:C 60:C 59:D 50:D 49:E 40:E 39:F 30:F 29:G 20:G 19:U"),
            (FormLevel.Ordinary, ExamBoard.Zimsec, "90:A 70:A 69:B 60:B 59:C 50:C 49:D 45:D 44:E 40:E 39:U"),
            (FormLevel.Advanced, ExamBoard.Cambridge, "90:A* 89:A 80:A 79:B 70:B 69:C 60:C 59:D 50:D 49:E 45:E 44:U"),
            (FormLevel.Advanced, ExamBoard.Zimsec, "75:A 74:B 60:B 59:C 55:C 54:D 50:D 49:E 45:E 44:O 40:O 39:U"),
        };
        foreach (var (level, board, edges) in bands)
            foreach (var edge in edges.Split(' '))
            {
                var percentage = int.Parse(edge.Split(':')[0]);
                var symbol = edge.Split(':')[1];
                Assert.Equal(symbol, Mark.GetSymbol(percentage, level, board));
                Assert.Equal(symbol, MarkComputations.GetSymbol(percentage, level, board));
            }
        // With no board argument, 95 at Ordinary level is expected to give A*, a symbol that only
        // one of the two Ordinary bands has.
        Assert.Equal("A*", MarkComputations.GetSymbol(95, FormLevel.Ordinary));
    }

    [Fact]
    public void PassMarkIsFiftyBelowAdvancedLevelAndFortyFiveAtIt()
    {
        // Pass marks include their edge. Below Advanced level 50 passes and 49 fails; at Advanced
        // level 45 passes and 44 fails.
        foreach (var (level, passMark) in new[] { (FormLevel.Junior, 50), (FormLevel.Ordinary, 50), (FormLevel.Advanced, 45) })
        {
            Assert.Equal(passMark, MarkComputations.PassMark(level));
            Assert.True(Mark.IsPass(passMark, level));
            Assert.False(Mark.IsPass(passMark - 1, level));
            Assert.True(MarkComputations.IsPass(passMark, level));
            Assert.False(MarkComputations.IsPass(passMark - 1, level));
        }
    }

    [Fact]
    public void ForecastFollowsTheTrendDampedAndKeptWithinAHundred()
    {
        // An empty list gives 0 and a single mark gives itself. The other expected values fit the
        // mean plus half the average step between marks. For example, 40, 50, 60 has a mean of 50
        // and a step of 10, which gives 55. For 90, 50, 10 it is 50 − 20 = 30.
        var cases = new (int[] Marks, int Forecast)[]
        {
            ([], 0),
            ([64], 64),
            ([50, 50], 50),
            ([40, 50, 60], 55),
            ([60, 50, 40], 45),
            ([90, 50, 10], 30),
            ([10, 90, 100], 89),
            ([80, 90, 100], 95),
        };
        foreach (var (marks, forecast) in cases)
        {
            Assert.Equal(forecast, Mark.ForeCastMark(marks));
            Assert.Equal(forecast, MarkComputations.ForeCastMark(marks));
        }
    }

    [Fact]
    public void StatisticGivesTheStudentsFiguresWithSymbolsAtTheFormLevel()
    {
        // Marks of 40, 50 and 60 at Ordinary level give: average 50 (D), highest 60 (C), lowest 40
        // (E) and forecast 55 (D). Tests counts only the Test work, and OtherWork counts the
        // Exercise and the Essay.
        var statistic = new Statistic
        {
            Student = new StudentDto { Form = FormInYear(3) },
            Marks = [40, 50, 60],
            MarkDtos =
            [
                new MarkResult { Work = new Work { Type = WorkType.Test } },
                new MarkResult { Work = new Work { Type = WorkType.Exercise } },
                new MarkResult { Work = new Work { Type = WorkType.Essay } },
            ],
        };

        Assert.Equal((50, "D"), (statistic.Average.Mark, statistic.Average.Symbol));
        Assert.Equal((60, "C"), (statistic.Highest.Mark, statistic.Highest.Symbol));
        Assert.Equal((40, "E"), (statistic.Lowest.Mark, statistic.Lowest.Symbol));
        Assert.Equal((55, "D"), (statistic.Forecast.Mark, statistic.Forecast.Symbol));
        // The expected targets fit the largest of three values, capped at 100: the forecast, the
        // average plus one, and the pass mark. Here the forecast of 55 beats 51 and 50.
        Assert.Equal(55, statistic.Target.Mark);
        Assert.Equal(FormLevel.Ordinary, statistic.Target.Level);
        Assert.Equal(1, statistic.Tests);
        Assert.Equal(2, statistic.OtherWork);
        // A Statistic with no marks averages to 0 rather than throwing.
        Assert.Equal(0, new Statistic().Average.Mark);
    }

    [Fact]
    public void StatisticTargetBeatsTheAverageAndIsRaisedToThePassMark()
    {
        Statistic For(int year, params int[] marks) => new() { Student = new StudentDto { Form = FormInYear(year) }, Marks = marks };

        // Marks of 30, 20, 10 average 20, so the target is lifted to the pass mark: 50 in form 3
        // and 45 in form 5. Two 70s give 71, one above the average. Two 100s stay at 100, because
        // 101 is over the cap.
        Assert.Equal(50, For(3, 30, 20, 10).Target.Mark);
        Assert.Equal(45, For(5, 30, 20, 10).Target.Mark);
        Assert.Equal(71, For(5, 70, 70).Target.Mark);
        Assert.Equal(100, For(3, 100, 100).Target.Mark);
    }

    [Fact]
    public void RanksAStudentInTheClass()
    {
        // The marks are 80, 70 and 60, so KS001's 70 places it second of three.
        var marks = new[] { ("KS001", 70), ("KS002", 80), ("KS003", 60) }
            .Select(m => new ReportSubjectMark { StudentId = m.Item1, Mark = m.Item2 });

        Assert.Equal("2/3", ReportCard.GetPosition("KS001", marks));
    }

    [Fact]
    public void PositionsShareTiesLeaveOutZeroMarksAndUnknownStudents()
    {
        // Tied students share a position, and the next student skips a place. The 70s are both
        // second and the 60 is fourth. The zero mark is left out, so there are four ranked
        // students. Ids match whatever their case, so "a" finds A. A student with a zero mark, or
        // an unknown id, gets an empty string.
        var marks = new[] { ("A", 70), ("B", 80), ("C", 70), ("D", 0), ("E", 60) }
            .Select(m => new ReportSubjectMark { StudentId = m.Item1, Mark = m.Item2 }).ToList();

        Assert.Equal("1/4", ReportCard.GetPosition("B", marks));
        Assert.Equal("2/4", ReportCard.GetPosition("a", marks));
        Assert.Equal("2/4", ReportCard.GetPosition("C", marks));
        Assert.Equal("4/4", ReportCard.GetPosition("E", marks));
        Assert.Equal(string.Empty, ReportCard.GetPosition("D", marks));
        Assert.Equal(string.Empty, ReportCard.GetPosition("Z", marks));
    }
}
