using System.Collections.Generic;

namespace PelmeLix
{
    /// <summary>
    /// Class to encapsulate the properties of a CM record
    /// </summary>
    /// <remarks>
    /// I thought about calling this just CmObject but we can extend that
    /// to refer to any object in CM so better to keep that name free for future
    /// purposes.
    /// The X has been added to the class to ensure that there aren't ambiguous references
    /// in the CmConnections class.
    /// </remarks>
    public class CmRecordBaseX
    {
        #region Properties
        /// <summary>
        /// The URI of this record.
        /// </summary>
        public long Uri { get; set; }

        /// <summary>
        /// The number of the CM record.
        /// </summary>
        public string Number { get; set; }

        /// <summary>
        /// The title of the CM record.
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// The file extension of the document attached to the CM record.
        /// </summary>
        /// <remarks>
        /// This is set instead of the filename to enable other applications
        /// to determine the file extension and therefore assign an appropriate
        /// icon.
        /// </remarks>
        public string Extension { get; set; }

        /// <summary>
        /// The revision number of the document associated with this CM record.
        /// </summary>
        public int RevisionNumber { get; set; }

        /// <summary>
        /// Boolean to indicate whether this record includes or is a container (folder).
        /// </summary>
        public bool IsContainer { get; set; }

        /// <summary>
        /// Boolean to indicate whether this CM record is electronic.
        /// </summary>
        /// <remarks>
        /// An electronic record will have a file attached.
        /// A non-electronic record will not have a file attached but may
        /// be an object such as a locator, person or an organisation.
        /// </remarks>
        public bool IsElectronic { get; set; }

        /// <summary>
        /// The type of CM record.
        /// </summary>
        public CmRecordType RecordType { get; set; }

        /// <summary>
        /// The container of this CM record.
        /// </summary>
        public CmContainer Container { get; set; } 

        /// <summary>
        /// The child relationship of this document.
        /// </summary>
        public List<CmRelationship> ChildRelationships { get; set; } = new List<CmRelationship>();
        #endregion
    }
}
