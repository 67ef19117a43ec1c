using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace GarraTix.Models
{
    /// <summary>
    /// Models a teacher's uploaded assignment for a class; the table is named "Uploads".
    /// </summary>
    [Table("Uploads")]
    public class Assignment
    {
        public long Id { get; set; }

        public string Name { get; set; }

        [Column("Klass")]
        public string ClassId { get; set; }
        public DateTime DueDate { get; set; }
        public DateTime DateAdded { get; set; }
        public byte[] Data { get; set; }
        /// <summary>
        /// The same rule as the Answer file type, but applied to Name rather than a separate file
        /// name. A Name with no dot gives Unknown, and a null Name throws.
        /// </summary>
        public Enums.FileType Type
        {
            get
            {
                Enums.FileType returnType = Enums.FileType.Unknown;

                string[] parts = Name.Split(".");
                string extension = "." + parts[parts.Length - 1];
                extension = extension.ToLower();


                if (extension == ".doc" || extension == ".docx" || extension == ".docm")
                {
                    returnType = Enums.FileType.Word;
                }
                else if (extension == ".png" || extension == ".jpeg" || extension == ".jpg")
                {
                    returnType = Enums.FileType.Pic;
                }

                else if (extension == ".pdf")
                {
                    returnType = Enums.FileType.Pdf;
                }
                else if (extension == ".xls" || extension == ".xlsx" || extension == ".xlsm")
                {
                    returnType = Enums.FileType.Excel;
                }
                else if (extension == ".txt")
                {
                    returnType = Enums.FileType.Text;
                }
                else if (extension == ".ppt" || extension == ".pptx")
                {
                    returnType = Enums.FileType.PowerPoint;
                }
                return returnType;
            }
        }

        /// <summary>
        /// Formats the length of Data the same way as Answer.Size: 2048 bytes gives "2 KB", 5 *
        /// 1024^2 bytes gives "5 MB", and null Data gives "0 B".
        /// </summary>
        public string Size
        {
            get
            {
                string returnData;

                long fileSize = 0;

                if (Data != null)
                {
                    fileSize = Data.Length;

                }
                int k = 1024;
                double m = Math.Pow(k, 2);
                double g = Math.Pow(k, 3);

                if (fileSize < k)
                {
                    returnData = fileSize.ToString() + " B";
                }
                else if (fileSize < Math.Pow(k, 2))
                {
                    returnData = Math.Round((decimal)fileSize / k, 2).ToString() + " KB";

                }
                else if (fileSize < Math.Pow(k, 3))
                {
                    returnData = Math.Round((decimal)(fileSize / m), 2).ToString() + " MB";
                }
                else
                {
                    returnData = Math.Round((decimal)(fileSize / g), 2).ToString() + " GB";
                }

                return returnData;
            }
        }

        /// <summary>
        /// This depends on the exact text returned by TimeRemaining. Changing that wording would
        /// silently break this check.
        /// </summary>
        public bool Overdue
        {
            get
            {
                return TimeRemaining == "Overdue";
            }
        }
        /// <summary>
        /// Computed against the local clock on every read, so the same object changes from a
        /// duration to "Overdue" as time passes. The units are chosen by whole minutes left, and
        /// each value is truncated by the int cast. For example, 90 minutes left gives "1 Hours",
        /// and 2 days 23 hours gives "2 Days".
        /// </summary>
        public string TimeRemaining
        {
            get
            {
                string remaining;

                var timeLapsed = DueDate - DateTime.Now;

                int minutes = (int)timeLapsed.TotalMinutes;
                int hours = (int)timeLapsed.TotalHours;
                int days = (int)timeLapsed.TotalDays;
                int seconds = (int)timeLapsed.TotalSeconds;

                // A due date equal to now is not negative, so it falls through to "0 Seconds"
                // rather than "Overdue".
                if (timeLapsed < TimeSpan.Zero)
                {
                    remaining = "Overdue";
                }
                else if (minutes < 1)
                {
                    remaining = $"{seconds} Seconds";
                }
                else if (minutes < 60)
                {
                    remaining = $"{minutes} Minutes";
                }
                else if (minutes < 1440)
                {
                    remaining = $"{hours} Hours";
                }
                else
                {
                    remaining = $"{days} Days";
                }


                return remaining;
            }
        }

        /// <summary>
        /// The related class and the uploaded answers are excluded from JSON. Answers starts as an
        /// empty list, so a new assignment never has a null collection.
        /// </summary>
        [JsonIgnore]
        public virtual Class Class { get; set; }

        [JsonIgnore]
        public virtual ICollection<Answer> Answers { get; set; } = new List<Answer>();
    }
}
