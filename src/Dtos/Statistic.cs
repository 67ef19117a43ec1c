/*
 * Summarises a student's marks as Score values (forecast, target, average, highest, lowest) plus
 * counts of tests and other work. Each Score property builds a new Score on every read, so
 * changing a returned Score does not affect later reads. Target builds on fresh Forecast and
 * Average values.
 */
using GarraTix.Models;
using GarraTix.Models.Enums;
using GarraTix.ResultDtos;

namespace GarraTix.Dtos;

public class Statistic
{
    /// <summary>
    /// Symbol is recomputed on every read from Mark and Level, using GetSymbol's default Cambridge
    /// board.
    /// </summary>
    public class Score
    {
        public int Mark { get; set; }
        public FormLevel Level { get; set; }
        public string Symbol => MarkComputations.GetSymbol(Mark, Level);
    }
    public StudentDto Student { get; set; }
    public IEnumerable<int> Marks { get; set; }
    public IEnumerable<MarkResult> MarkDtos { get; set; }
    /// <summary>
    /// Both counts are null when MarkDtos is null. Tests counts work of type Test, and OtherWork
    /// counts every other type.
    /// </summary>
    public int? Tests => MarkDtos?.Where(x => x.Work.Type == WorkType.Test).Count();
    public int? OtherWork => MarkDtos?.Where(x => x.Work.Type != WorkType.Test).Count();

    public Score Forecast
    {
        get
        {
            var score = new Score();
            if (Marks != null)
            {
                // Student and Student.Form must be set whenever Marks is, since nothing in this
                // getter catches a null.
                int forecastedMark = Mark.ForeCastMark(Marks);

                var level = Student.Form.Level;

                score.Mark = forecastedMark;
                score.Level = level;

                return score;
            }

            // With Marks null, the Score keeps Mark 0 and the default Level.
            return score;
        }
    }

    public Score Target
    {
        get
        {
            var score = Forecast;
            // The target stays at the forecast only when it is above the average; otherwise it
            // becomes one above the average, capped at 100. For example, a forecast of 55 and an
            // average of 60 give 61.
            score.Mark = score.Mark > Average.Mark ? score.Mark : Average.Mark + 1;
            score.Mark = score.Mark > 100 ? 100 : score.Mark;

            // If Mark.IsPass reports the target as failing, it is raised to the level's pass mark
            // from MarkComputations.PassMark: 50 for Junior and Ordinary, 45 otherwise.
            if (!Mark.IsPass(score.Mark, score.Level))
            {
                score.Mark = MarkComputations.PassMark(score.Level);
            }

            return score;

        }
    }

    
    public Score Average
    {
        get
        {
            var score = new Score();
            if (Marks != null)
            {
                try
                {
                    // The average is truncated. An empty Marks makes Average throw, and the catch
                    // then returns a zero Score; it does the same when Student or its Form is
                    // null.
                    var avgM = (int) Marks.Average();
                    var level = Student.Form.Level;

                    score.Mark = avgM;
                    score.Level = level;
                    return score;
                }
                catch
                {
                    return score;
                }
            }

            return score;
        }
    }
    
    
    public Score Highest
    {
        get
        {
            var score = new Score();
            try
            {
                if (Marks != null)
                {
                    // The try also covers the null check, so an empty Marks or a missing Student
                    // gives a zero Score here too.
                    var max = Marks.Max();
                    var level = Student.Form.Level;

                    score.Mark = max;
                    score.Level = level;
                    return score;
                }
            }
            catch
            {
                return score;
            }

            return score;
        }
    }
    
    public Score Lowest
    {
        get
        {
            var score = new Score();
            if (Marks != null)
            {
                try
                {
                    var min = Marks.Min();
                    var level = Student.Form.Level;

                    score.Mark = min;
                    score.Level = level;
                    return score;
                }
                catch
                {
                    return score;
                }
            }

            return score;
        }
    }
}
