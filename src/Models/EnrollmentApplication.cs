/*
 * Holds a parent's enrollment application for a prospective student: personal details, the
 * requested form, term and year, uploaded documents with their file names, and the processing
 * state. Class and Age are computed for display and are not set directly. A Student can be
 * converted into a partly filled application through the explicit operator.
 */
using System;
using GarraTix.ExtensionMethods;
using System.Text.Json.Serialization;

namespace GarraTix.Models
{
    public class EnrollmentApplication
    {
        public long Id { get; set; }
        public string FirstName { get; set; }
        public string Surname { get; set; }
        public string Address { get; set; }
        public string Phone { get; set; }
        public string Email { get; set; }
        public DateTime Dob { get; set; }
        public Enums.Gender Sex { get; set; }
        public string NatId { get; set; }
        public Enums.AttendanceType Attendance { get; set; }
        public int Form { get; set; }
        public int Term { get; set; }
        public int Year { get; set; }
        public string PresentSchool { get; set; }
        /// <summary>
        /// These hold raw file bytes; PicName, ResultsName and LetterName carry the matching file
        /// names.
        /// </summary>
        public byte[] Results { get; set; }
        public byte[] TransferLetter { get; set; }
        public byte[] Photo { get; set; }
        public long ParentId { get; set; }
        public DateTime AppDate { get; set; }
        public bool Processed { get; set; }
        public DateTime? ProcessTime { get; set; }
        public Enums.StatusOfApplication Status { get; set; }
        public string Admin { get; set; }
        public string PicName { get; set; }
        public string ResultsName { get; set; }
        public string LetterName { get; set; }


        [JsonIgnore]
        public virtual Parent Parent { get; set; }

        /// <summary>
        /// For example, Form = 3 gives "Form 3 " followed by the Year value.
        /// </summary>
        public string Class
        {
            get
            {
                return $"Form {this.Form} {this.Year}";
            }
        }

        /// <summary>
        /// Delegates to the AgeToday extension on Dob, so the value depends on when it is read.
        /// </summary>
        public int Age
        {
            get
            {
                return Dob.AgeToday();
            }
        }

        /// <summary>
        /// Copies only the identity fields and attendance. Id, ParentId, Status, Processed and the
        /// document arrays stay at their defaults. Photo refers to the same array as student.Data,
        /// because assigning an array copies the reference, not the bytes. A null student throws.
        /// </summary>
        public static explicit operator EnrollmentApplication(Student student)
        {
            return new EnrollmentApplication
            {
                Attendance = student.Attendance,
                Dob = student.Dob ?? DateTime.Now.AddYears(-14),
                FirstName = student.FirstName,
                Photo = student.Data,
                Sex = student.Sex,
                Surname = student.Surname
            };
        }
    }
}
