/*
 * Checks teacher figures: TeacherRating statistics over assessments, the formal name, the grouping
 * of profiles and the average rating taken from a variance. The Rating helper dates the
 * assessments one day apart and then reverses the list. TeacherRating must therefore put the
 * assessments in date order itself for the forecast to come out as expected.
 */
using GarraTix.Dtos;
using GarraTix.Models;
using GarraTix.Models.Enums;

namespace GarraTix.Tests;

public class TeacherTests
{
    static TeacherRating Rating(params double[] ratings) => new()
    {
        Assessments = ratings.Select((rating, day) => new AssessmentDto
        {
            Assessment = new TeacherAssessment { Rating = rating, Date = new DateTime(2026, 1, 1).AddDays(day) },
        }).Reverse().ToList(),
    };

    [Fact]
    public void RatesATeacherFromTheAssessmentsInDateOrder()
    {
        var rating = Rating(3, 4);

        Assert.Equal(3.5, rating.Score);
        Assert.Equal(3.5, rating.Average);
        Assert.Equal(3, rating.Lowest);
        Assert.Equal(4, rating.Highest);
        Assert.Equal(2, rating.Count);
        // Ratings of 3 then 4 in date order forecast 3.875, while the order 4, 3 gives 3.125, so
        // the order changes the result. A rating with no assessments forecasts 0.
        Assert.Equal(3.875, rating.Forecast);
        Assert.Equal(3.875, rating.Target);
        Assert.Equal(3.125, TeacherRating.ForeCast([4, 3]));
        Assert.Equal(0, new TeacherRating().Forecast);

        // FormalName trims the name and puts the last word first, followed by a comma. Each other
        // name is followed by a dot. A missing name gives an empty string.
        Assert.Equal("Smith, John.Peter.", new TeacherDto { Name = " John Peter Smith " }.FormalName);
        Assert.Equal(string.Empty, new TeacherDto().FormalName);

        var teacher = new Teacher { Id = "T1", Name = "John Smith" };
        var profiles = new TeacherProfileDto
        {
            Profiles = new[] { OccupationType.Experience, OccupationType.Qualification, OccupationType.Experience }
                .Select(type => (ProfileDto)new TeacherProfile { Type = type, Teacher = teacher }).ToList(),
        };
        // Profiles are split by their Type: two Experience entries and one Qualification.
        Assert.Equal(2, profiles.Experiences.Count());
        Assert.Single(profiles.Qualifications);
        Assert.Equal("T1", profiles.Experiences.First().Teacher.Id);

        Assert.Equal(3.5f, new TeacherWorkCheck { Variance = new AdminVariance { Rating = 3.5f } }.AverageRating);
    }

    [Fact]
    public void RatingTargetBeatsTheAverageWithinTwoAndAHalfAndFive()
    {
        // The target is expected to stay between 2.5 and 5. Two 1s give 2.5, two 5s give 5, and
        // two 3s give 3.01, just above their average.
        Assert.Equal(2.5, Rating(1, 1).Target);
        Assert.Equal(5, Rating(5, 5).Target);
        Assert.Equal(3.01, Rating(3, 3).Target, 10);
    }
}
