/*
 * Stores a student's uploaded file for an assignment, with its raw bytes in Data. Two computed
 * properties read the upload: Type classifies it by the extension of FileName, and Size formats
 * the byte count of Data for display. Neither is stored. Thumbnail is also unmapped, so it only
 * holds what the caller sets on the object in memory.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace GarraTix.Models
{
    public class Answer
    {
        public long Id { get; set; }

        [Column("Klass")]
        public string ClassId { get; set; }

        [Column("Student")]
        public string StudentId { get; set; }
        

        public DateTime DateAdded { get; set; }

        [Column("Assignment")]
        public long AssignmentId { get; set; }

        
        public string FileName { get; set; }
        public byte[] Data { get; set; }
        [NotMapped]
        public byte[] Thumbnail { get; set; }

        /// <summary>
        /// The extension is whatever follows the last dot, lower-cased, so "Essay.Final.DOCX" gives
        /// ".docx" and Word. A name with no dot becomes "." plus the whole name and falls through
        /// to Unknown. A null FileName throws.
        /// </summary>
        public Enums.FileType Type
        {
            get
            {
                Enums.FileType returnType = Enums.FileType.Unknown;

                string[] parts = FileName.Split(".");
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
        /// A null Data counts as 0 B. Each unit applies below the next power of 1024, so 1023 bytes
        /// gives "1023 B" and 1536 bytes gives 1536 / 1024 = 1.5, shown as "1.5 KB".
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
                    // Here the division is done in decimal. The MB and GB branches divide in
                    // double first and then cast the result.
                    returnData = Math.Round((decimal)fileSize / k, 2).ToString() + " KB";

                }
                else if (fileSize < Math.Pow(k, 3))
                {
                    returnData = Math.Round((decimal)(fileSize / m), 2).ToString() + " MB";
                }
                else
                {
                    // 3 * 1024^3 bytes and more all land here, so very large files are still shown
                    // in GB.
                    returnData = Math.Round((decimal)(fileSize / g), 2).ToString() + " GB";
                }

                return returnData;
            }
        }



        [JsonIgnore]
        public virtual Student Student { get; set; }

        [JsonIgnore]
        public virtual Assignment Assignment { get; set; }
    }
}
