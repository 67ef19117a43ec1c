/*
 * Records one student's score on one piece of work, with its comment, and supplies the grading
 * helpers that turn scores into percentages, symbols and pass results. Percentage derives from
 * Score and the linked Work's PossibleMark, so the Work navigation must be loaded or it reads as
 * 0. The static helpers need no instance: GetPercentage computes from raw numbers, GetSymbol and
 * IsPass take a percentage with a form level, and ForeCastMark hands a list of marks to
 * MarkComputations.
 */
using GarraTix.Dtos;
using GarraTix.Models.Enums;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace GarraTix.Models;

public class Mark
{
    /// <summary>
    /// Column attributes map each property to a differently named database column, e.g. Score to
    /// "Mark" and WorkId to "Test".
    /// </summary>
    [Column("MarkId")]
    public long Id { get; set; }

    [Column("Student")]
    public string? StudentId { get; set; }

    [Column("Test")]
    public string? WorkId { get; set; }

    [Column("Mark")]
    public int Score { get; set; }

    [Column("Comments")]
    public string? Comment { get; set; }

    [JsonIgnore]
    public virtual Student? Student { get; set; }

    [JsonIgnore]
    public virtual Work? Work { get; set; }

    [JsonIgnore]
    public int Percentage
    {
        get
        {
            // Truncates rather than rounds: Score 37 of PossibleMark 40 gives 92.5, returned as
            // 92; a missing Work or a PossibleMark of 0 gives 0 instead of dividing by zero.
            if (Work is not null && Work.PossibleMark != 0)
            {
                return (int)(Score / (double)Work.PossibleMark * 100);
            }
            return 0;
        }
    }

    public static int GetPercentage(int? score, int? possibleMark)
    {
        // Either value null, or possibleMark 0, yields 0; otherwise the float quotient is scaled
        // and truncated, so 2 of 3 gives 66.
        if (score is not null && possibleMark is not null && possibleMark is not 0)
        {
            return (int)((score / (float)possibleMark) * 100);
        }
        return 0;
    }

    public static string GetSymbol(int percentageMark, FormLevel level, ExamBoard examBoard = ExamBoard.Cambridge)
    {
        // Picks the first band whose lower bound the percentage reaches, so bounds are inclusive:
        // 80 at Junior is "a". Junior uses lower-case letters. Ordinary and Advanced use
        // upper-case letters, with one set of bands for Cambridge and another for every other exam
        // board; the board defaults to Cambridge unless stated. A level outside these three
        // returns the empty string.
        string symbol = string.Empty;
        if (level == FormLevel.Junior)
        {
            if (percentageMark >= 80)
            {
                symbol = "a";
            }
            else if (percentageMark >= 70)
            {
                symbol = "b";
            }
            else if (percentageMark >= 60)
            {
                symbol = "c";
            }
            else if (percentageMark >= 50)
            {
                symbol = "d";
            }
            else if (percentageMark >= 40)
            {
                symbol = "e";
            }
            else if (percentageMark >= 30)
            {
                symbol = "f";
            }
            else if (percentageMark >= 20)
            {
                symbol = "g";
            }
            else
            {
                symbol = "u";
            }
        }
        else if (level == FormLevel.Ordinary)
        {
            // Cambridge Ordinary grades down to G at 20%, while the other-board branch stops at E
            // at 40% and gives U to everything below.
            if (examBoard == ExamBoard.Cambridge)
            {
                if (percentageMark >= 90)
                {
                    symbol = "A*";
                }
                else if (percentageMark >= 80)
                {
                    symbol = "A";
                }
                else if (percentageMark >= 70)
                {
                    symbol = "B";
                }
                else if (percentageMark >= 60)
                {
                    symbol = "C";
                }
                else if (percentageMark >= 50)
                {
                    symbol = "D";
                }
                else if (percentageMark >= 40)
                {
                    symbol = "E";
                }
                else if (percentageMark >= 30)
                {
                    symbol = "F";
                }
                else if (percentageMark >= 20)
                {
                    symbol = "G";
                }
                else
                {
                    symbol = "U";
                }
            }
            else
            {
                if (percentageMark >= 70)
                {
                    symbol = "A";
                }
                else if (percentageMark >= 60)
                {
                    symbol = "B";
                }
                else if (percentageMark >= 50)
                {
                    symbol = "C";
                }
                else if (percentageMark >= 45)
                {
                    symbol = "D";
                }
                else if (percentageMark >= 40)
                {
                    symbol = "E";
                }
                else
                {
                    symbol = "U";
                }
            }
        }
        else if (level == FormLevel.Advanced)
        {
            // At Advanced, Cambridge ends at E at 45%; the other-board branch adds an "O" band for
            // 40 to 44%, so 42 gives "O" and 39 gives "U".
            if (examBoard == ExamBoard.Cambridge)
            {
                if (percentageMark >= 90)
                {
                    symbol = "A*";
                }
                else if (percentageMark >= 80)
                {
                    symbol = "A";
                }
                else if (percentageMark >= 70)
                {
                    symbol = "B";
                }
                else if (percentageMark >= 60)
                {
                    symbol = "C";
                }
                else if (percentageMark >= 50)
                {
                    symbol = "D";
                }
                else if (percentageMark >= 45)
                {
                    symbol = "E";
                }
                else
                {
                    symbol = "U";
                }
            }
            else
            {
                if (percentageMark >= 75)
                {
                    symbol = "A";
                }
                else if (percentageMark >= 60)
                {
                    symbol = "B";
                }
                else if (percentageMark >= 55)
                {
                    symbol = "C";
                }
                else if (percentageMark >= 50)
                {
                    symbol = "D";
                }
                else if (percentageMark >= 45)
                {
                    symbol = "E";
                }
                else if (percentageMark >= 40)
                {
                    symbol = "O";
                }
                else
                {
                    symbol = "U";
                }
            }
        }
        return symbol;
    }

    public static bool IsPass(int percentageMark, FormLevel level)
    {
        try
        {
            // Junior and Ordinary pass at 50%; every other level, Advanced included, passes at
            // 45%, so 47 passes at Advanced but fails at Ordinary.
            if (level == FormLevel.Junior || level == FormLevel.Ordinary)
            {
                return percentageMark >= 50;
            }
            else
            {
                return percentageMark >= 45;
            }
        }
        catch (Exception x)
        {
            Console.WriteLine(x.Message);
            return false;
        }
    }

    public static int ForeCastMark(IEnumerable<int> marks)
    {
        // Delegates the forecast unchanged to MarkComputations.ForeCastMark.
        return MarkComputations.ForeCastMark(marks);
    }
}
