/*
 * Ties a piece of work to an exam with a weight and converts to and from ExamTest through explicit
 * casts that copy the four fields one to one.
 */
using GarraTix.Models;

namespace GarraTix.PostDtos;
public class ExamTestPost
{
    public long Id { get; set; }
    public long ExamId { get; set; }
    public string WorkId { get; set; }
    /// <summary>
    /// Copied unchanged; nothing here checks its range or compares it with other weights for the
    /// same exam.
    /// </summary>
    public int Weight { get; set; }

    public static explicit operator ExamTest(ExamTestPost test)
    {
        return new ExamTest()
        {
            Id = test.Id,
            ExamId = test.ExamId,
            WorkId = test.WorkId,
            Weight = test.Weight
        };
    }

    public static explicit operator ExamTestPost(ExamTest test)
    {
        return new ExamTestPost()
        {
            Id = test.Id,
            ExamId = test.ExamId,
            WorkId = test.WorkId,
            Weight = test.Weight
        };
    }

}
