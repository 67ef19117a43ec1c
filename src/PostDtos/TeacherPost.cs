/*
 * Mirrors a Teacher for transport with a pair of explicit casts that copy the same ten fields each
 * way into a new object. Nullable flags and dates stay nullable.
 */
using System.ComponentModel.DataAnnotations.Schema;
using GarraTix.Models;

namespace GarraTix.PostDtos;

public class TeacherPost
{
    public string Id { get; set; }

    public string Name { get; set; }

    public string Password { get; set; }

    public bool IsActive { get; set; }

    /// <summary>
    /// IsOnline and IsAdmin are nullable while IsActive is not. An absent IsActive becomes false,
    /// but absent online or admin flags stay null through both casts.
    /// </summary>
    public bool? IsOnline { get; set; }

    public string ProfilePic { get; set; }

    public bool? IsAdmin { get; set; }

    public byte[] Data { get; set; }

    /// <summary>
    /// A nullable join date, so a teacher without one keeps null rather than a default date.
    /// </summary>
    public DateTime? Doj { get; set; }

    public string Email { get; set; }

    public static explicit operator Teacher(TeacherPost post) =>
        new Teacher()
        {
            Id = post.Id,
            Name = post.Name,
            Password = post.Password,
            IsAdmin = post.IsAdmin,
            ProfilePic = post.ProfilePic,
            Data = post.Data,
            IsActive = post.IsActive,
            IsOnline = post.IsOnline,
            Email = post.Email,
            Doj = post.Doj
        };

    public static explicit operator TeacherPost(Teacher post) =>
        new TeacherPost()
        {
            Id = post.Id,
            Name = post.Name,
            Password = post.Password,
            IsAdmin = post.IsAdmin,
            ProfilePic = post.ProfilePic,
            Data = post.Data,
            IsActive = post.IsActive,
            IsOnline = post.IsOnline,
            Email = post.Email,
            Doj = post.Doj
        };
}
