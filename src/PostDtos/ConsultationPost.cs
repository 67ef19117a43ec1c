/*
 * Holds a student's question to a teacher in a class, its optional answer, the post and answer
 * times and a read flag, and converts both ways with Consultation through explicit casts. The
 * casts copy nine stored fields; IsAnswered is computed and never stored.
 */
using GarraTix.Models;
namespace GarraTix.PostDtos;
public class ConsultationPost
{
    public long Id { get; set; }
    public string Question { get; set; }
    public string Answer { get; set; }
    public string TeacherId { get; set; }
    public string StudentId { get; set; }
    public DateTime PostTime { get; set; }
    public DateTime? AnswerTime { get; set; }
    public string ClassId { get; set; }
    /// <summary>
    /// Nullable, so it has three states, and both casts keep null as null.
    /// </summary>
    public bool? IsRead { get; set; }
    /// <summary>
    /// Derived from Answer alone: null means unanswered, an empty string still counts as answered,
    /// and AnswerTime is not consulted.
    /// </summary>
    public bool IsAnswered => Answer != null;

    public static explicit operator Consultation(ConsultationPost con)
    {
        return new Consultation()
        {
            Id = con.Id,
            Question = con.Question,
            Answer = con.Answer,
            TeacherId = con.TeacherId,
            StudentId = con.StudentId,
            PostTime = con.PostTime,
            AnswerTime = con.AnswerTime,
            ClassId = con.ClassId,
            IsRead = con.IsRead
        };
    }
    public static explicit operator ConsultationPost(Consultation con)
    {
        return new ConsultationPost()
        {
            Id = con.Id,
            Question = con.Question,
            Answer = con.Answer,
            TeacherId = con.TeacherId,
            StudentId = con.StudentId,
            PostTime = con.PostTime,
            AnswerTime = con.AnswerTime,
            ClassId = con.ClassId,
            IsRead = con.IsRead
        };
    }
}
