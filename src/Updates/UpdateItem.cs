namespace GarraTix.Updates
{
    /// <summary>
    /// This represents a single operation to be carried out in the database - crate, update or delete
    /// </summary>
    public class UpdateItem
    {
        /// <summary>
        /// Enum lists what type of data we are dealing with. Each type can then be deserialised
        /// appropriately from the "Json" property and then used to determine what ot update.
        /// </summary>
        public enum TypeOfData {AdminComment, TeacherAssessment, Unknown};

        /// <summary>
        /// The operation that will be performed
        /// </summary>
        public enum TypeOfUpdate {Create, Update, Delete};

        /// <summary>
        /// Uniquely identifies this update (not the item to be updated)
        /// </summary>
        public string Id { get; set; }
        /// <summary>
        /// Json representatuion of the item to be up
        /// </summary>
        public string Json { get; set; }

        /// <summary>
        /// Type of type object to be updated
        /// </summary>
        public TypeOfData DataType { get; set; }
        /// <summary>
        /// Operation to be updated
        /// </summary>
        public TypeOfUpdate UpdateType { get; set; }

        /// <summary>
        /// When left unset, DataType defaults to AdminComment and UpdateType to Create, the first
        /// members of each enum, not Unknown.
        /// </summary>
        public UpdateItem() 
        {
            // Each instance gets a new GUID. On deserialisation the constructor runs first, so an
            // Id present in the JSON replaces the one generated here.
            Id = Guid.NewGuid().ToString();
        }
    }
}
