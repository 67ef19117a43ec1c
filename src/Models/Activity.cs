/*
 * Records one logged action: which user did it, a description and when it happened, mapped to
 * renamed database columns.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace GarraTix.Models
{
    public class Activity
    {
        public long Id { get; set; }

        /// <summary>
        /// The Column attribute keeps the property name apart from the stored column name, so
        /// renaming the property does not touch the schema.
        /// </summary>
        [Column("AlrivelUser")]
        public string UserId { get; set; }

        [Column("Activity")]
        public string Description { get; set; }
        public DateTime LogTime { get; set; }
    }
}
