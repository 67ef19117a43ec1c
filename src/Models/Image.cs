/*
 * Stores an image with its caption text, name, bytes, optional carousel use and optional
 * newsletter link, under renamed database columns.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace GarraTix.Models
{
    public class Image
    {
        public long Id { get; set; }
        public string Text { get; set; }

        [Column("ImageName")]
        public string Name { get; set; }

        [Column("Image")]
        public byte[] Data { get; set; }

        [Column("ImageUse")]
        public Enums.UseOfCarousel? Use { get; set; }

        /// <summary>
        /// New instances start at 0 rather than null, so an unlinked image must have NewsId cleared
        /// explicitly to be stored without a newsletter.
        /// </summary>
        [Column("News")]
        public long? NewsId { get; set; } = 0;

        [JsonIgnore]
        public virtual Newsletter Newsletter { get; set; }

    }
}
