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

    public static string GetPosition(string uniqueIdentifier, IEnumerable<ReportSubjectMark> marks)
    {
        marks = marks.OrderByDescending(o => o.Mark).ToList();
        var enumerable = marks as ReportSubjectMark[] ?? marks.ToArray();
        var marksList = enumerable.ToList();
        var marksList2 = new List<ReportSubjectMark>();
        foreach (var subjectMark in marksList)
        {
            if (subjectMark.Mark > 0)
            {
                marksList2.Add(subjectMark);
            }
        }

        marksList = marksList2;
        int upwardPositon = 1;
        for (int i = 0; i < marksList.Count; i++)
        {
            var item = marksList[i];
            var previous = new ReportSubjectMark();
            if (i == 0)
            {
                item.Position = 1;
            }
            else
            {
                previous = marksList[i - 1];
                if (previous.Mark == item.Mark)
                {
                    item.Position = previous.Position;
                }
                else item.Position = upwardPositon;
            }

            marksList[i] = item;
            upwardPositon++;
        }

        int poss = 0;
        foreach (var mk in marksList.Where(itm => itm.StudentId.ToLower() == uniqueIdentifier.ToLower()))
        {
            poss = mk.Position;
            break;
        }

        int position = poss;
        return position > 0 ? $"{position}/{marksList.Count}" : string.Empty;
    }

}
