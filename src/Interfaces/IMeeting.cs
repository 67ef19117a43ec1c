/*
 * Declares the meeting service contract: meetings are read as MeetingResult per teacher, per class
 * or singly by long id, and are added or edited through a MeetingPost that reports an
 * OperationResult.
 */
using GarraTix.Models;
using GarraTix.PostDtos;
using GarraTix.ResultDtos;
namespace GarraTix.Interfaces
{
    public interface IMeeting
    {
        Task<IEnumerable<MeetingResult>> GetAllAsync(string teacherId);
        Task<MeetingResult> GetMeetingAsync(long id);
        Task<IEnumerable<MeetingResult>> GetClassMeetingsAsync(string classId);
        Task<OperationResult> AddAsync(MeetingPost meeting);
        Task<OperationResult> DeleteAsync(long id);
        Task<OperationResult> EditAsync(MeetingPost meeting);
    }
}
