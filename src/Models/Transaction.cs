/*
 * Stores a financial transaction's dates, details, reference and amount, with debit and credit
 * held as strings.
 */
#nullable disable

namespace GarraTix.Models;

public class Transaction
{
    public long Id { get; set; }
    public DateTime Date { get; set; }
    public string Details { get; set; }
    public string Reference { get; set; }
    public double Amount { get; set; }
    public DateTime PostTime { get; set; }
    public string Debit { get; set; }
    public string Credit { get; set; }
}
