/*
 * Stores a parent or guardian's identity, type, address and occupation, linked to enrolment
 * applications.
 */
#nullable disable

using System.Text.Json.Serialization;
using GarraTix.Models.Enums;
using System.ComponentModel.DataAnnotations.Schema;

namespace GarraTix.Models;

public class Parent
{
    public Parent() { }

    public long Id { get; set; }

    /// <summary>
    /// ApplicationId is stored in the "Parent" column; the Applications collection is kept out of
    /// JSON output.
    /// </summary>
    [Column("Parent")]
    public long ApplicationId { get; set; }
    public string FirstName { get; set; }
    public string Surname { get; set; }
    public Gender Sex { get; set; }
    public string NatId { get; set; }
    public ParentType Type { get; set; }
    public string Address { get; set; }
    public string Occupation { get; set; }

    [JsonIgnore]
    public IEnumerable<EnrollmentApplication> Applications { get; set; }
}
