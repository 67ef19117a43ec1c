/*
 * Declares the timetable contract: it reads teacher and class loads and day or master entries, and
 * renders timetables, loads, days, classes and teachers as HTML strings.
 */
using GarraTix.Models;
using GarraTix.Models.Enums;

namespace GarraTix.Timetable.Models
{
    public interface ITimetable
    {
        /// <summary>
        /// The per-teacher overload returns one nullable TeacherLoad, and the parameterless one
        /// returns a nullable list.
        /// </summary>
        Task<TeacherLoad?> GetTeacherLoadsAsync(string teacherId);
        Task<List<TeacherLoad>?> GetTeacherLoadsAsync();
        /// <summary>
        /// Here the class id is an int, while other services key classes by string.
        /// </summary>
        Task<IEnumerable<Load>> GetClassLoadsAsync(int classId);
        
        /// <summary>
        /// The TypeOfTable argument (Class, Teacher or Master) says what the identifier names, and
        /// the three-argument overload returns an int instead of entries.
        /// </summary>
        Task<IEnumerable<DayEntry>> GetEntriesAsync(string identifier, TypeOfTable type);

        Task<int> GetEntriesAsync(string subjectId, string teacherId, int form);

        Task<IEnumerable<MasterEntry>> GetMasterEntriesAsync();

        /// <summary>
        /// forPrint defaults to true.
        /// </summary>
        Task<string> GetHtmlTemplate(bool forPrint = true);

        Task<string> GetTeacherLoadsHtmlAsync(TeacherLoad load);

        Task<string> GetClassLoadsHtmlAsync(IEnumerable<Load> list);

        Task<string> GetMasterHtmlAsync();

        /// <summary>
        /// Takes the local DayofWeek enum, which covers Monday to Friday, rather than
        /// System.DayOfWeek, and forPrint defaults to true.
        /// </summary>
        Task<string> GetDayHtmlAsync(DayofWeek day, bool forPrint = true);

        Task<string> GetClassHtmlAsync(int classId);

        Task<string> GetLoadsHtml();

        Task<string> GetTeacherHtmlAsync(string teacherId);
        Task<TableOrganisation?> GetTableOrganisationAsync();
    }
}
