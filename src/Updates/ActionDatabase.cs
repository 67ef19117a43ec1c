/*
 * Pairs one create, update or delete operation with an UpdateDatabase payload.
 */
namespace GarraTix.Updates
{
    public class ActionDatabase
    {
        public UpdateItem.TypeOfUpdate Type { get; set; }
        public UpdateDatabase Database { get; set; }

    }
}
