/*
 * Holds a teacher record with an identifier, a name, an optional password, email and profile
 * picture, status flags, a byte array and a Doj date.
 */
namespace GarraTix.Models;

public class Teacher
{
    public string Id { get; set; }
    public string Name { get; set; }
    public string? Password { get; set; }
    public bool IsActive { get; set; }
    public bool? IsOnline { get; set; }
    public bool? IsAdmin { get; set; }
    public string? ProfilePic { get; set; }
    public byte[] Data { get; set; }
    public DateTime? Doj { get; set; }
    public string? Email { get; set; }
}
