/*
 * Moves parent details between the request shape and the Parent model with a pair of explicit
 * casts. Each cast copies the same nine fields into a new object.
 */
using System.ComponentModel.DataAnnotations.Schema;
using GarraTix.Models;
using GarraTix.Models.Enums;

namespace GarraTix.PostDtos;

public class ParentPost
{
    public long Id { get; set; }

    /// <summary>
    /// Copied as is, with no check here that the id refers to an existing application, so a missing
    /// value of 0 is passed on unchanged.
    /// </summary>
    public long ApplicationId { get; set; }

    public string FirstName { get; set; }

    public string Surname { get; set; }

    public Gender Sex { get; set; }

    public string NatId { get; set; }

    public ParentType Type { get; set; }

    public string Address { get; set; }

    public string Occupation { get; set; }

    public static explicit operator Parent(ParentPost parent) =>
        new Parent()
        {
            Id = parent.Id,
            ApplicationId = parent.ApplicationId,
            FirstName = parent.FirstName,
            Surname = parent.Surname,
            NatId = parent.NatId,
            Type = parent.Type,
            Address = parent.Address,
            Occupation = parent.Occupation,
            Sex = parent.Sex,
        };

    public static explicit operator ParentPost(Parent parent) =>
        new ParentPost()
        {
            Id = parent.Id,
            ApplicationId = parent.ApplicationId,
            FirstName = parent.FirstName,
            Surname = parent.Surname,
            NatId = parent.NatId,
            Type = parent.Type,
            Address = parent.Address,
            Occupation = parent.Occupation,
            Sex = parent.Sex,
        };
}
