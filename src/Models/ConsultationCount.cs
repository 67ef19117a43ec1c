/*
 * Tracks, per student and declaration, the actual number of consultations against the possible
 * number the declaration allows.
 */
using System.Text.Json.Serialization;

namespace GarraTix.Models
{
    public class ConsultationCount
    {
        public long Id { get; set; }
        public string StudentId { get; set; }
       public long DeclarationId { get; set; }
        public int Actual { get; set; }

        [JsonIgnore]
        public virtual ConsultationDeclaration Declaration { get; set; }

        [JsonIgnore]
        public virtual Student Student { get; set; }

        /// <summary>
        /// Reads through the Declaration navigation, so it throws if Declaration was not loaded
        /// with the entity.
        /// </summary>
        public int Possible { 
            get 
            {
              return Declaration.Possible;
            } 
        }
    }
}
