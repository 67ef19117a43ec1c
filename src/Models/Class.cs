/*
 * Represents a taught class: one subject for one form, with a teacher, an active flag and related
 * answers, consultations, meetings and assignments.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace GarraTix.Models
{
    /// <summary>
    /// The table name is given explicitly, and the TeacherId, SubjectId and FormId foreign keys are
    /// stored under the shorter column names that follow.
    /// </summary>
    [Table("Classes")]
    public class Class
    {
        public string Id { get; set; }

        [Column("Teacher")]
        public string TeacherId { get; set; }

        [Column("Subject")]
        public string SubjectId { get; set; }
        public bool IsActive { get; set; }

        [Column("Form")]
        public string FormId { get; set; }

        public DateTime Doc { get; set; }
        public string Description { get; set; }


        /// <summary>
        /// Form and Subject carry no JsonIgnore attribute, so unlike Teacher and the collections
        /// they are serialized along with the class.
        /// </summary>
        public virtual Form Form { get; set; }


        public virtual Subject Subject { get; set; }

        [JsonIgnore]
        public virtual Teacher Teacher { get; set; }

        [JsonIgnore]
        public virtual ICollection<Answer> Answers { get; set; } = new List<Answer>();

        /// <summary>
        /// Joins the form name and the subject name with a space. If either navigation is not
        /// loaded, its part is empty, so a missing Form gives " Mathematics" with a leading space.
        /// </summary>
        public string Name { get {

                return this.Form?.Name + " " + this.Subject?.Name;
            } }

        [JsonIgnore]
        public virtual ICollection<ConsultationDeclaration> ConsultationDeclarations { get; set; } = new List<ConsultationDeclaration>();
        
        [JsonIgnore]
        public virtual ICollection<Meeting> Meetings { get; set; } = new List<Meeting>();

        [JsonIgnore]
        public virtual ICollection<Assignment> Assignments { get; set; } = new List<Assignment>();

    }
}
