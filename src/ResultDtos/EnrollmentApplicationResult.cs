using GarraTix.Models;
using GarraTix.Models.Enums;
using System;
using GarraTix.ExtensionMethods;

namespace GarraTix.ResultDtos
{
    /// <summary>
    /// A read view of an EnrollmentApplication. The cast copies every stored field, and Age and
    /// Class are worked out each time they are read.
    /// </summary>
    public class EnrollmentApplicationResult
    {
        public long Id { get; set; }

        #region Personal Details

        /// <summary>
        /// First name of candidate
        /// </summary>
        public string FirstName { get; set; }

        /// <summary>
        /// Surname of candidate
        /// </summary>
        public string Surname { get; set; }

        /// <summary>
        /// Residense of candidate
        /// </summary>
        public string Address { get; set; }
        /// <summary>
        /// Phone number of candidate
        /// </summary>
        public string Phone { get; set; }
        /// <summary>
        /// Email addess of parent or candidate
        /// </summary>
        public string Email { get; set; }
        /// <summary>
        /// Date of birth of candidate
        /// </summary>
        public DateTime Dob { get; set; }

        /// <summary>
        /// Gender of candidate
        /// </summary>
        public Gender Sex { get; set; }

        /// <summary>
        /// National Identifier of candidate
        /// </summary>
        public string NatId { get; set; }
        /// <summary>
        /// Whether the candidate is full-time or part-time
        /// </summary>
        public AttendanceType Attendance { get; set; }

        #endregion

        #region Class

        /// <summary>
        /// Form auditioned for by candidate
        /// </summary>
        public int Form { get; set; }

        /// <summary>
        /// Term for which candidate is attempting to enroll
        /// </summary>
        public int Term { get; set; }

        /// <summary>
        /// Year for which candidate is attempting to enroll
        /// </summary>
        public int Year { get; set; }

        #endregion

        /// <summary>
        /// Previous school fo candidate
        /// </summary>
        public string PresentSchool { get; set; }

        #region Parent
        /// <summary>
        /// Parent of candidate
        /// </summary>
        public long ParentId { get; set; }

        /// <summary>
        /// When the application was made
        /// </summary>
        public DateTime AppDate { get; set; }

        #endregion

        #region Processing

        /// <summary>
        /// Whether the application has been processed
        /// </summary>
        public bool Processed { get; set; }

        /// <summary>
        /// When the application was processed
        /// </summary>
        public DateTime? ProcessTime { get; set; }

        /// <summary>
        /// Whether the candidate has been admitted, declined or is still pending
        /// </summary>
        public StatusOfApplication Status { get; set; }

        /// <summary>
        /// ID of the administrator for processed application
        /// </summary>
        public string Admin { get; set; }

        #endregion

        /// <summary>
        /// The parent of the candiate
        /// </summary>
        public virtual Parent Parent { get; set; }

        /// <summary>
        /// This is not stored. It is worked out from Dob on every read, so the same record reports
        /// a new age after a birthday.
        /// </summary>
        public int Age
        {
            get
            {
                return Dob.AgeToday();
            }
        }

        /// <summary>
        /// Form here is a plain number, not the Form model. Form 2, Term 1 reads "Form 2
        /// &lt;Year&gt; Term 1".
        /// </summary>
        public string Class
        {
            get
            {
                return $"Form {Form} {Year} Term {Term}";
            }
        }

        /// <summary>
        /// Parent is passed through as the same instance. Processed, Status and ProcessTime are
        /// copied separately, and this cast does not check them against each other.
        /// </summary>
        public static explicit operator EnrollmentApplicationResult(EnrollmentApplication application)
        {
            return new EnrollmentApplicationResult()
            {
                Id = application.Id,
                FirstName = application.FirstName,
                Surname = application.Surname,
                Address = application.Address,
                Phone = application.Phone,
                Email = application.Email,
                Dob = application.Dob,
                Sex = application.Sex,
                NatId = application.NatId,
                Attendance = application.Attendance,
                Form = application.Form,
                Term = application.Term,
                Year = application.Year,
                PresentSchool = application.PresentSchool,
                ParentId = application.ParentId,
                AppDate = application.AppDate,
                Processed = application.Processed,
                ProcessTime = application.ProcessTime,
                Admin = application.Admin,
                Status = application.Status,
                Parent = application.Parent,
            };
        }
    }
}
