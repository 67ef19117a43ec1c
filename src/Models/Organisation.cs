/*
 * Holds an organisation's branding and contact details: name and motto texts each with colour and
 * font strings, logo bytes with the logo's file name, a belt colour, and three address lines.
 */
#nullable disable

namespace GarraTix.Models;

public class Organisation
{
    public long Id { get; set; }
    public string NameText { get; set; }
    public string NameColour { get; set; }
    public string NameFont { get; set; }
    public byte[] Logo { get; set; }
    public string LogoName { get; set; }
    public string MottoText { get; set; }
    public string MottoColour { get; set; }
    public string MottoFont { get; set; }
    public string BeltColour { get; set; }
    public string AddressLine1 { get; set; }
    public string AddressLine2 { get; set; }
    public string AddressLine3 { get; set; }
}
