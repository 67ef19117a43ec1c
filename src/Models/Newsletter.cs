/*
 * Holds a newsletter posted by a teacher, with headline, text, an attached file's bytes and name,
 * and linked images; Type categorises the attachment from its name.
 */
using GarraTix.Models.Enums;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace GarraTix.Models;

[Table("NewsLetters")]
public class Newsletter
{
    public long Id { get; set; }

    [Column("HeadLine")]
    public string Headline { get; set; }

    [Column("Author")]
    public string TeacherId { get; set; }

    /// <summary>
    /// Name, stored in the NewsPath column, is the attachment's file name and must be non-null
    /// before Type is read.
    /// </summary>
    [Column("NewsPath")]
    public string Name { get; set; }
    public DateTime PostDate { get; set; }
    public bool IsPublic { get; set; }

    [Column("News")]
    public string Text { get; set; }

    [Column("NewsFile")]
    public byte[] Data { get; set; }

    [JsonIgnore]
    public virtual Teacher Teacher { get; set; }

    public FileType Type
    {
        get
        {
            // Uses the segment after the last dot, lower-cased and dot-prefixed, so "Minutes.PDF"
            // maps to Pdf. Unlike AlrivelFile.GetType, ".gif" and video extensions are not listed
            // and come out Unknown.
            string[] strings = Name.Split(".");
            var type = "." + strings[^1].ToLower();
            if (type == ".doc" || type == ".docx" || type == ".docm")
            {
                return FileType.Word;
            }
            else if (type == ".png" || type == ".jpeg" || type == ".jpg")
            {
                return FileType.Pic;
            }
            else if (type == ".pdf")
            {
                return FileType.Pdf;
            }
            else if (type == ".xls" || type == ".xlsx" || type == ".xlsm")
            {
                return FileType.Excel;
            }
            else if (type == ".txt")
            {
                return FileType.Text;
            }
            else if (type == ".ppt" || type == ".pptx")
            {
                return FileType.PowerPoint;
            }
            else
            {
                return FileType.Unknown;
            }
        }
    }

    [JsonIgnore]
    public virtual ICollection<Image> Images { get; } = new List<Image>();
}
