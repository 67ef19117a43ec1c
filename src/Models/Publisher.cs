/*
 * Holds a publisher's name, which a Book appends after its title in Reference and ToString.
 */
namespace GarraTix.Models
{
    public class Publisher
    {
        public string Name { get; set; }
    }
}
