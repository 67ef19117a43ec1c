/*
 * Static grading helpers: GetSymbol maps a percentage to a letter symbol by form level and exam
 * board, IsPass and PassMark share the same pass thresholds, and ForeCastMark projects the next
 * mark from a series of marks using a damped least-squares line. The methods keep no state, so
 * they can be called in any order. Statistic.Score uses GetSymbol for its Symbol.
 */
using GarraTix.Models.Enums;

namespace GarraTix.Dtos;

public class MarkComputations
{
    /// <summary>
    /// Bands are checked from the top down, so the first threshold the mark reaches wins. For
    /// example, 72 at Ordinary level gives "B" under Cambridge and "A" under any other board. A
    /// level other than Junior, Ordinary or Advanced leaves the symbol as an empty string.
    /// </summary>
    public static string GetSymbol(int percentageMark, FormLevel level, ExamBoard examBoard = ExamBoard.Cambridge)
    {
        string symbol = string.Empty;

        // Junior uses lowercase symbols and ignores the exam board.
        if (level == FormLevel.Junior)
        {
            if (percentageMark >= 80) symbol = "a";
            else if (percentageMark >= 70) symbol = "b";
            else if (percentageMark >= 60) symbol = "c";
            else if (percentageMark >= 50) symbol = "d";
            else if (percentageMark >= 40) symbol = "e";
            else if (percentageMark >= 30) symbol = "f";
            else if (percentageMark >= 20) symbol = "g";
            else symbol = "u";

            return symbol;
        }
        
        if (level == FormLevel.Ordinary)
        {
            if (examBoard == ExamBoard.Cambridge)
            {
                if (percentageMark >= 90) symbol = "A*";
                else if (percentageMark >= 80) symbol = "A";
                else if (percentageMark >= 70) symbol = "B";
                else if (percentageMark >= 60) symbol = "C";
                else if (percentageMark >= 50) symbol = "D";
                else if (percentageMark >= 40) symbol = "E";
                else if (percentageMark >= 30) symbol = "F";
                else if (percentageMark >= 20) symbol = "G";
                else symbol = "U";
            }
            else
            {
                if (percentageMark >= 70) symbol = "A";
                else if (percentageMark >= 60) symbol = "B";
                else if (percentageMark >= 50) symbol = "C";
                else if (percentageMark >= 45) symbol = "D";
                else if (percentageMark >= 40) symbol = "E";
                else symbol = "U";
            }

            return symbol;
        }
        
        if (level == FormLevel.Advanced)
        {
            if (examBoard == ExamBoard.Cambridge)
            {
                if (percentageMark >= 90) symbol = "A*";
                else if (percentageMark >= 80) symbol = "A";
                else if (percentageMark >= 70) symbol = "B";
                else if (percentageMark >= 60) symbol = "C";
                else if (percentageMark >= 50) symbol = "D";
                else if (percentageMark >= 45) symbol = "E";
                else symbol = "U";
            }
            else
            {
                if (percentageMark >= 75) symbol = "A";
                else if (percentageMark >= 60) symbol = "B";
                else if (percentageMark >= 55) symbol = "C";
                else if (percentageMark >= 50) symbol = "D";
                else if (percentageMark >= 45) symbol = "E";
                else if (percentageMark >= 40) symbol = "O";
                else symbol = "U";
            }
        }

        return symbol;
    }
    
    /// <summary>
    /// A mark passes at 50 or more for Junior and Ordinary, and at 45 or more for any other level.
    /// These are the same numbers PassMark returns, so IsPass(m, l) is true exactly when m &gt;=
    /// PassMark(l).
    /// </summary>
    public static bool IsPass(int percentageMark, FormLevel level)
    {
        if (level == FormLevel.Junior || level == FormLevel.Ordinary)
        {
            if (percentageMark >= 50) return true;
        }
        else
        {
            if (percentageMark >= 45) return true;
        }
        
        return false;
    }
    
    public static int PassMark(FormLevel level)
    {
        return level == FormLevel.Junior || level == FormLevel.Ordinary ? 50 : 45;
    }
    
    /// <summary>
    /// An empty sequence gives 0, and a single mark is returned unchanged. Two or more marks are
    /// fitted with a least-squares line, which is then damped toward their mean and kept within 0
    /// to 100.
    /// </summary>
    public static int ForeCastMark(IEnumerable<int> marks)
    {
        int forecast = default;
        var marksList = marks.ToList();
        if (marksList.Count > 1)
        {
            int sumX = 0, sumY = 0, sumXY = 0, sumX2 = 0, sumY2 = 0;
            // After the loop, x is one past the last index (n + 1), which is the point the line is
            // projected to.
            int x = 1;

            // Marks get keys 1, 2, 3… in input order, so earlier marks stand for earlier positions
            // on the line.
            var dict = new Dictionary<int, int>();
            foreach (int mark in marksList)
            {
                dict.Add(x, mark);
                x++;
            }
        
            foreach (var kvp in dict)
            {
                sumX += kvp.Key;
                sumY += kvp.Value;
                sumXY += kvp.Key * kvp.Value;
                sumX2 += (int)Math.Pow(kvp.Key, 2);
                sumY2 += (int)Math.Pow(kvp.Value, 2);
            }
            int n = dict.Count;
            // Slope of the least-squares line. The denominator is a double through Math.Pow, so
            // this is not integer division. Worked example: marks 50, 60 and 70 give sumX 6, sumY
            // 180, sumXY 380 and sumX2 14, so m = (1140 - 1080) / (42 - 36) = 10.
            double m = ((n * sumXY) - sumX * sumY) / (n * sumX2 - Math.Pow(sumX, 2));
            // The intercept (sumY - m*sumX)/n plus m times x = n + 1. For the example, 40 + 10*4 =
            // 80.
            forecast = (int)((sumY - m * sumX) / n + m * x);

            double avg = (double)sumY / n;
            
            // A forecast more than 10% away from the mean keeps only a quarter of its distance
            // from the mean. The example's 80 against a mean of 60 is 33% above, so it becomes
            // (int)(20 * .25 + 60) = 65.
            if ((forecast - avg) / avg > .1)
            {
                forecast = (int)((forecast - avg) * .25 + avg);
            }
            else if ((forecast - avg) / avg < -.1)
            {
                forecast = (int)(avg - (avg - forecast) * .25);
            }

            // A forecast still outside 0 to 100 is first averaged with the mean, and the two lines
            // below then clamp whatever remains.
            if (forecast < 0 || forecast > 100)
            {
                forecast = (int) ((avg + forecast) / 2);
            }
            
            forecast = forecast < 0 ? 0 : forecast;
            forecast = forecast > 100 ? 100 : forecast;
        }
        else forecast = marksList.FirstOrDefault();
        
        return forecast;
    }
}
