/*
 * Summarises a teacher's assessments into rating figures: mean, lowest, highest, count, a trend
 * forecast and a target. Each figure is recomputed from Assessments on each read and is 0 when the
 * list is null or empty, except Target, which then comes out as 2.5. Forecast orders ratings by
 * assessment date and hands them to the static ForeCast, and Target builds on Forecast and
 * Average.
 */
using GarraTix.Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GarraTix.Dtos
{
    public class TeacherRating
    {
        public TeacherDto Teacher { get; set; }
        public IEnumerable<AssessmentDto> Assessments { get; set; }
        public double Score
        {
            get
            {
                // Mean rating, computed the same way as Average.
                return Assessments?.Any() == true ? Assessments.Average(x => x.Assessment.Rating) : 0;
            }
        }
        public double Average
        {
            get
            {
                return Assessments?.Any() == true ? Assessments.Average(x => x.Assessment.Rating) : 0;
            }
        }
        public double Lowest
        {
            get
            {
                return Assessments?.Any() == true ? Assessments.Min(x => x.Assessment.Rating) : 0;
            }
        }
        public double Highest
        {
            get
            {
                return Assessments?.Any() == true ? Assessments.Max(x => x.Assessment.Rating) : 0;
            }
        }
        public double Forecast
        {
            get
            {
                if (Assessments?.Any() == true)
                {
                    // Date order matters because ForeCast fits each rating against its position 1,
                    // 2, 3 and so on.
                    var result = Assessments.OrderBy(x => x.Assessment.Date).Select(x => x.Assessment.Rating);
                    if (result is not null)
                    {
                        return ForeCast(result);
                    }
                }
                return 0;
            }
        }        

        public int Count => Assessments?.Any() == true ? Assessments.Select(x => x.Assessment).Count() : 0;

        /// <summary>
        /// Keeps the forecast if it beats the average, otherwise asks for just above the average,
        /// then clamps to 2.5..5; e.g. forecast 3.5 and average 3 give 3.5, while forecast 2.8 and
        /// average 3 give 3.01.
        /// </summary>
        public double Target
        {
            get
            {
                var result = Forecast;
                result = result > Average ? result : Average + .01;
                result = result > 5 ? 5 : result;
                result = result >= 2.5 ? result : 2.5;

                return result;
            }
        }

        /// <summary>
        /// Fits a least-squares line to the marks with x = 1..n and projects it one step ahead at x
        /// = n+1, which is the value index holds after the loop. The projection is then pulled
        /// toward the mean and clamped to 0..5. Example: 2, 3, 4 give slope 1 and projection 5
        /// against a mean of 3; 5 is more than 10% above 3, so it becomes 3 + 2 × 0.25 = 3.5.
        /// </summary>
        public static double ForeCast(IEnumerable<double> marks)
        {
            var data = marks.ToList();
            if (data.Count > 1)
            {
                double result = 0;

                int sum_x = 0;
                double sum_y = 0;
                double sum_xy = 0;
                double sum_x_squared = 0;
                double sum_y_squared = 0;
                int index = 1;
                Dictionary<int, double> points = new();

                foreach (var item in data)
                {
                    points.Add(index, item);
                    index++;
                }

                foreach (KeyValuePair<int, double> p in points)
                {
                    sum_x += p.Key;
                    sum_y += p.Value;
                    sum_xy += p.Key * p.Value;
                    sum_x_squared += Math.Pow(p.Key, 2);
                    sum_y_squared += Math.Pow(p.Value, 2);
                }

                var n = points.Count;

                var m = (n * sum_xy - sum_x * sum_y) / (n * sum_x_squared - Math.Pow(sum_x, 2));

                result = ((sum_y - m * sum_x) / n) + (m * index);

                var average = sum_y / n;
                if (((result - average) / average) > 0.1)
                {
                    result = ((result - average) * 0.25) + average;
                }
                else if (((result - average) / average) < -0.1)
                {
                    result = average - ((average - result) * 0.25);
                }

                // If the result is still outside 0..5, it moves halfway toward the mean before the
                // hard clamp.
                if (result < 0 || result > 5)
                {
                    result = (average + result) / 2;
                }

                result = result < 0 ? 0 : result;
                result = result > 5 ? 5 : result;

                return result;
            }

           // A single mark is returned as it is, and an empty sequence gives 0.
           return data.FirstOrDefault();

        }
    }
}
