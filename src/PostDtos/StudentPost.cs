/*
 * Shapes student data for requests and converts it to and from Student with casts that copy the
 * same seventeen fields. It also builds a StudentPost from an EnrollmentApplicationPost. That
 * enrollment path fills only eight fields, so the rest stay null or default when a Student is
 * later cast from it.
 */
using System.ComponentModel.DataAnnotations.Schema;
using GarraTix.Models;
using GarraTix.Models.Enums;

namespace GarraTix.PostDtos;

public class StudentPost
{
    public string Id { get; set; }

    public string FirstName { get; set; }

    public string Surname { get; set; }

    public string FormId { get; set; }

    public bool IsActive { get; set; }

    public DateTime Doj { get; set; }

    public Gender Sex { get; set; }

    public string Password { get; set; }

    /// <summary>
    /// Nullable, unlike Doj, so a missing birth date stays null through both casts instead of
    /// becoming DateTime.MinValue.
    /// </summary>
    public DateTime? Dob { get; set; }

    public string ProfilePic { get; set; }

    public AttendanceType Attendance { get; set; }

    public string Phone { get; set; }

    public string Email { get; set; }

    public string NatId { get; set; }

    public string AuthCode { get; set; }

    public string AccountNumber { get; set; }

    /// <summary>
    /// As with every reference field here, the casts share the array rather than copying its bytes.
    /// </summary>
    public byte[] Data { get; set; }

    public static explicit operator Student(StudentPost post) =>
        new Student()
        {
            Id = post.Id,
            FirstName = post.FirstName,
            Surname = post.Surname,
            FormId = post.FormId,
            IsActive = post.IsActive,
            Doj = post.Doj,
            Dob = post.Dob,
            Sex = post.Sex,
            Password = post.Password,
            AccountNumber = post.AccountNumber,
            ProfilePic = post.ProfilePic,
            Attendance = post.Attendance,
            AuthCode = post.AuthCode,
            Data = post.Data,
            Email = post.Email,
            NatId = post.NatId,
            Phone = post.Phone
        };

    public static explicit operator StudentPost(Student post) =>
        new StudentPost()
        {
            Id = post.Id,
            FirstName = post.FirstName,
            Surname = post.Surname,
            FormId = post.FormId,
            IsActive = post.IsActive,
            Doj = post.Doj,
            Dob = post.Dob,
            Sex = post.Sex,
            Password = post.Password,
            AccountNumber = post.AccountNumber,
            ProfilePic = post.ProfilePic,
            Attendance = post.Attendance,
            AuthCode = post.AuthCode,
            Data = post.Data,
            Email = post.Email,
            NatId = post.NatId,
            Phone = post.Phone
        };

    /// <summary>
    /// Builds a new student record from an enrollment application. Id, FormId, Password,
    /// ProfilePic, AuthCode, AccountNumber and Data stay null, Doj becomes DateTime.MinValue, and
    /// Attendance takes its enum's zero value. IsActive is forced to true whatever the application
    /// holds.
    /// </summary>
    public static explicit operator StudentPost(EnrollmentApplicationPost post) =>
        new StudentPost()
        {
            FirstName = post.FirstName,
            Surname = post.Surname,
            IsActive = true,
            Dob = post.Dob,
            Sex = post.Sex,
            Email = post.Email,
            NatId = post.NatId,
            Phone = post.Phone
        };
}
