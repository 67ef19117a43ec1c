/*
 * Defines the shared enumerations used across the models. None of them sets a value except
 * MonthlyFrequency, so the rest number their members from 0 in declared order, and casts or stored
 * ints depend on that order.
 */
namespace GarraTix.Models.Enums
{
    /// <summary>
    /// List of enumerations
    /// </summary>
        public enum Database { School, Accounts, Library }

        /// <summary>
        /// The values run from 0 for StronglyDisagree to 4 for StronglyAgree, so reordering the
        /// members changes any stored number.
        /// </summary>
        public enum AgreeType { StronglyDisagree, Disagree, Neutral, Agree, StronglyAgree }

        /// <summary>
        /// The thirteen members take the values 0 to 12 in declared order, so VeryFail is 0 and
        /// Splendid is 12.
        /// </summary>
        public enum Rating { VeryFail, VeryFailBut, Fail, FailBut, Fair, FairBut, Good, GoodBut, VeryGood, VeryGoodBut, WellDone, Excellent, Splendid }

        public enum ParentType { Parent, Guardian }

        public enum ResponseType { Agree, Extent, YesOrNo }

        public enum ExtentType { LeastExtent, LesserExtent, Neutral, GreaterExtent, GreatestExtent }

        /// <summary>
        /// Neutral sits between No and Yes, giving the values 0, 1 and 2.
        /// </summary>
        public enum YesOrNoType { No, Neutral, Yes }

        /// <summary>
        /// BookLevel and FormLevel share member names but are distinct types, and neither converts
        /// to the other without a cast.
        /// </summary>
        public enum BookLevel { Junior, Ordinary, Advanced }

        public enum BookCondition { Bad, Good }

        public enum BookType { Textbook, Handout }

        public enum Direction { Borrowing, Return }

        public enum Gender { Female, Male }

        public enum ExamBoard { Cambridge, Zimsec }

        /// <summary>
        /// The months start at 0, so Mar is 2, while DateTime.Month gives 3 for March, and
        /// conversions must adjust by one.
        /// </summary>
        public enum Month { Jan, Feb, Mar, Apr, May, Jun, Jul, Aug, Sep, Oct, Nov, Dec }

        /// <summary>
        /// Differs from System.DayOfWeek by case and lists only five days with Monday as 0, whereas
        /// System.DayOfWeek has Monday as 1.
        /// </summary>
        public enum DayofWeek { Monday, Tuesday, Wednesday, Thursday, Friday }

        /// <summary>
        /// Return is a member here, so attendance state covers more than a present or absent pair.
        /// </summary>
        public enum State { Present, Absent, Sick, Return }

        public enum FormLevel { Junior, Ordinary, Advanced }

        public enum TypeOfComment { Admin, Classteacher, Subject }

        public enum TypeOfPeriod { Normal, Break, Lunch }

        public enum FileType { Word, Pdf, Pic, Text, Excel, PowerPoint, Unknown, Video }

        public enum LayoutOfPage { Portrait, LandScape }

        public enum AttendanceType { Boarding, Day }

        public enum StatusOfApplication { Pending, Accepted, Rejected }

        public enum TypeOfMeeting { BigBlueButton, Jitsi, Teams, Zoom, Other }

        public enum OccupationType { Qualification, Experience }

        public enum UseOfCarousel { News, Organisation }

        public enum WorkType
            {
                Exercise, // Quick practice exercises
                Test,     // Tests like mid-module or end-of-module tests
                Assignment, // Assignments, task sheets, or major writing tasks
                Comprehension, // Intended for comprehension or reading tasks
                Essay,    // Formal essays, discussions, lab reports, etc.
                Groupwork, // Collaborative activities, including presentations
                Summary,  // Note-taking or summarization tasks
                Remediation, // Remedial work to address gaps in learning
                Extension // Extension work for advanced students
            }

        public enum TypeOfTransaction { Bill, Payment }

        public enum TypeOfNote { Bad, Good }

        /// <summary>
        /// Each value equals its count, so (int)FourTimes is 4, and no member is 0, so
        /// default(MonthlyFrequency) matches no name.
        /// </summary>
        public enum MonthlyFrequency
            { Once = 1, Twice = 2, FourTimes = 4, EightTimes = 8, TwelveTimes = 12, SixteenTimes = 16, TwentyTimes = 20 }

        public enum AuthType { Email, Phone }

        /// <summary>
        /// Picks which kind of timetable an identifier refers to in ITimetable.GetEntriesAsync.
        /// </summary>
        public enum TypeOfTable { Class, Teacher, Master }

}
