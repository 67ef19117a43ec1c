/*
 * Result form of one piece of work counted towards an exam with a percentage weight. The explicit
 * conversion from ExamTest copies the ids and weight, and passes the Exam and the Work object,
 * here named Test, on unchanged.
 */
using GarraTix.Models;

namespace GarraTix.ResultDtos
{
    public class ExamTestResult
    {
        public long Id { get; set; }

        public long ExamId { get; set; }

        public string WorkId { get; set; }

        /// <summary>
        /// The percentage weighting for the test
        /// </summary>
        public int Weight { get; set; }
        public virtual Exam Exam { get; set; }

        public virtual Work Test { get; set; }

        public static explicit operator ExamTestResult(ExamTest test)
        {
            return new ExamTestResult()
            {
                Id = test.Id,
                ExamId = test.ExamId,
                WorkId = test.WorkId,
                Weight = test.Weight,

                Exam = test.Exam,
                Test = test.Test,
            };
        }
    }
}
