/*
 * Maps a subject's Id and its name, stored in the "Description" column, to its classes, which are
 * kept out of JSON.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace GarraTix.Models;

public class Subject
{
    public string? Id { get; set; }

    [Column("Description")]
    public string? Name { get; set; }

    [JsonIgnore]
    public virtual ICollection<Class> Classes { get; set; } = new List<Class>();
}
