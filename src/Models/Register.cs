/*
 * Records a State for one student on one day, with StudentId in the "Student" column and DayId in
 * "RegDay"; both navigations are kept out of JSON.
 */
using System.ComponentModel.DataAnnotations.Schema;
using GarraTix.Models.Enums;
using System.Text.Json.Serialization;

namespace GarraTix.Models;

public class Register
{
    public Register()
    {
    }

    public long Id { get; set; }

    [Column("Student")]
    public string? StudentId { get; set; }

    public State State { get; set; }

    [Column("RegDay")]
    public long DayId { get; set; }
    [JsonIgnore]

    public virtual Day? Day { get; set; }

    [JsonIgnore]
    public virtual Student? Student { get; set; }
}
