/*
 * Gathers one student's report for an exam: subject entries, behaviour notes, comments, class
 * position, average and PDF bytes. GetPosition ranks a student among a set of subject marks.
 */
using GarraTix.Models;

namespace GarraTix.Dtos;

public class ReportCard
{
    public List<ReportEntry> Entries { get; set; } = new List<ReportEntry>();
    public StudentDto Student { get; set; }
    public Exam Exam { get; set; }
    public IEnumerable<BehaviourNote> BehaviourNotes { get; set; }
    public string AdminComment { get; set; }
    public string ClassTeacherComment { get; set; }
    public string ClassPosition { get; set; }
    public int AverageMark { get; set; }

    public byte[] PdfData { get; set; }

    /// <summary>
    /// Sorts marks highest first, keeps only marks above zero, and gives tied marks the same
    /// position while skipping the ranks that follow. It returns the student's position over the
    /// count of kept marks. For example, marks 80, 80, 70 and 0 give positions 1, 1 and 3, so the
    /// student with 70 gets "3/3" and the student with 0 gets an empty string.
    /// </summary>
    public static string GetPosition(string uniqueIdentifier, IEnumerable<ReportSubjectMark> marks)
    {
        marks = marks.OrderByDescending(o => o.Mark).ToList();
        var marksList = marks.ToList();
        var scoredMarks = new List<ReportSubjectMark>();
        foreach (var subjectMark in marksList)
        {
            if (subjectMark.Mark > 0)
            {
                scoredMarks.Add(subjectMark);
            }
        }

        marksList = scoredMarks;
        // upwardPosition stays at i + 1, which is the rank an item gets when its mark differs from
        // the one before it.
        int upwardPosition = 1;
        for (int i = 0; i < marksList.Count; i++)
        {
            var item = marksList[i];
            var previous = new ReportSubjectMark();
            if (i == 0)
            {
                // Position is written onto the ReportSubjectMark objects passed in, not onto
                // copies.
                item.Position = 1;
            }
            else
            {
                previous = marksList[i - 1];
                if (previous.Mark == item.Mark)
                {
                    item.Position = previous.Position;
                }
                else item.Position = upwardPosition;
            }

            marksList[i] = item;
            upwardPosition++;
        }

        int position = 0;
        // StudentId is matched case-insensitively through ToLower, and the first match decides the
        // position.
        foreach (var mk in marksList.Where(itm => itm.StudentId.ToLower() == uniqueIdentifier.ToLower()))
        {
            position = mk.Position;
            break;
        }

        return position > 0 ? $"{position}/{marksList.Count}" : string.Empty;
    }

}
