/*
 * Carries HTML for rendering, with empty HTML and portrait orientation as defaults.
 */
namespace GarraTix.Models;

public class Pdf
{
    public string Html { get; set; } = string.Empty;
    public bool IsLandscape { get; set; } = false;
}
