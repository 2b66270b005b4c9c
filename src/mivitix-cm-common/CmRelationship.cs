namespace PelmeLix
{
    /// <summary>
    /// A simple class to represent a CM record relationship
    /// </summary>
    public class CmRelationship
    {
        /// <summary>
        /// The URI of the related record
        /// </summary>
        public long RelatedRecordUri { get; set; }

        /// <summary>
        /// The description of the relationship (e.g. Replaced by)
        /// </summary>
        public string RelationType { get; set; }
    }
}
