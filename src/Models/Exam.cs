/*
 * Describes an exam sitting: its board, whether it is closed or still in progress, an optional
 * closing date and a flag that suppresses results. It owns collections of comments, behaviour
 * notes, consultation declarations and weighted tests.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace GarraTix.Models
{
    public class Exam
    {
        public long Id { get; set; }

        public string Description { get; set; }

        public Enums.ExamBoard Board { get; set; }

        public bool Closed { get; set; }
        /// <summary>
        /// Nullable and stored in the "Wip" column, so an unset value reads as null rather than
        /// false.
        /// </summary>
        [Column("Wip")]
        public bool? IsWip { get; set; }
        public DateTime? ClosingDate { get; set; }
        public bool SuppressResults { get; set; }
        /// <summary>
        /// Every collection starts as an empty list and is excluded from JSON, so serializing an
        /// exam never pulls in its related rows.
        /// </summary>
        [JsonIgnore]
        public virtual ICollection<AdminComment> AdminExamComments { get; set; } = new List<AdminComment>();

        [JsonIgnore]
        public virtual ICollection<BehaviourNote> BehaviourNotes { get; set; } = new List<BehaviourNote>();

        [JsonIgnore]
        public virtual ICollection<ConsultationDeclaration> ConsultationDeclarations { get; set; } = new List<ConsultationDeclaration>();

        [JsonIgnore]
        public virtual ICollection<ExamComment> ExamComments { get; set; } = new List<ExamComment>();

        [JsonIgnore]
        public virtual ICollection<ExamTest> ExamTests { get; set; } = new List<ExamTest>();
    }
}
