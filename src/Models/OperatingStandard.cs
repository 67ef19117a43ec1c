/*
 * Pairs a subject with an amount and a monthly frequency value.
 */
#nullable disable

using GarraTix.Models.Enums;

namespace GarraTix.Models;

public class OperatingStandard
{
    public long Id { get; set; }
    public string Subject { get; set; }
    public MonthlyFrequency StandardType { get; set; }
    public int Amount { get; set; }
}
