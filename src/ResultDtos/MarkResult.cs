/*
 * Built from a Mark by one explicit cast that also carries its Student and Work entities, so that
 * a percentage can be derived from Work.
 */
using GarraTix.Models;

namespace GarraTix.ResultDtos;
public class MarkResult
{
    public long Id { get; set; }
    public string StudentId { get; set; }
    public string WorkId { get; set; }
    public int Score { get; set; }
    public string Comment { get; set; }
    public virtual Student Student { get; set; }
    public virtual Work Work { get; set; }
    /// <summary>
    /// Score over Work.PossibleMark times 100, cut toward zero: 2 of 3 gives 66 and 45 of 60 gives
    /// 75; with no Work it is 0.
    /// </summary>
    public int Percentage => Work != null ? (int)((double)Score / Work.PossibleMark * 100) : 0;

    public static explicit operator MarkResult(Mark mark)
    {
        return new MarkResult()
        {
            Id = mark.Id,
            StudentId = mark.StudentId,
            WorkId = mark.WorkId,
            Score = mark.Score,
            Comment = mark.Comment,
            Student = mark.Student,
            Work = mark.Work
        };
    }
}
