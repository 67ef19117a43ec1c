/*
 * Turns a Transaction into one line of an account statement.
 */
using GarraTix.Models;

namespace GarraTix.Dtos;

public class StatementEntry
{
    public DateTime Date        { get; set; }
    public string   Details     { get; set; }
    public string   Reference   { get; set; }
    public double    Amount      { get; set; }
    public DateTime PostTime    { get; set; }
    public string   Debit       { get; set; }
    public string   Credit      { get; set; }
    public double   RunningBalance   { get; set; }
    
    /// <summary>
    /// Copies every field except RunningBalance, which this conversion leaves at 0, since a single
    /// transaction alone gives no running total.
    /// </summary>
    public static explicit operator StatementEntry(Transaction transaction)
    {
        return new StatementEntry
        {
            Date = transaction.Date,
            Details = transaction.Details,
            Reference = transaction.Reference,
            Amount = transaction.Amount,
            PostTime = transaction.PostTime,
            Debit = transaction.Debit,
            Credit = transaction.Credit
        };
    }
}
