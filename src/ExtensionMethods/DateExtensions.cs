namespace GarraTix.ExtensionMethods;

public static class DateExtensions
{
    /// <summary>
    /// Whole years from a date of birth to today, a year counted once the birthday has come
    /// </summary>
    public static int AgeToday(this DateTime dob)
    {
        int age = DateTime.Today.Year - dob.Year;
        // Subtracts a year while this year's birthday is still ahead. A 29 February birthday
        // counts from 1 March in non-leap years, because AddYears lands on 28 February. A future
        // dob gives a negative age.
        return dob.Date > DateTime.Today.AddYears(-age) ? age - 1 : age;
    }
}
