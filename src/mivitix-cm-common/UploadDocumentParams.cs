using System;
using System.Collections.Generic;
using System.Linq;

namespace PelmeLix
{
    /// <summary>
    /// Class to encapsulate parameters when calling
    /// the UploadDocument function within cmIntegratedCore.
    /// </summary>
    /// <remarks>
    /// This object can put all the additional properties on
    /// one object, so means it passes onto UILauncher with relatively
    /// simpler input paramters.
    /// </remarks>
    public class UploadDocumentParams
    {
        /// <summary>
        /// Creates a new instance of UploadDocumentParams with
        /// the mandatory constructor of a file path.
        /// </summary>
        /// <param name="filePath">Path to the file to be checked in.</param>
        public UploadDocumentParams(string filePath)
        {
            // Only FilePath is set here. Every other property keeps its type default: Uri 0, which
            // means a new record; RecordTypeUri and ContainerUri 0; MakeNewRevision and
            // KeepBookedOut false. Title and Comments are null, and so is ChildRelationships,
            // unlike the list properties on CmRecordBaseX, which start as empty lists. Code
            // reading ChildRelationships must handle null unless the caller assigns a dictionary.
            FilePath = filePath;
        }

        /// <summary>
        /// The path to the file to check in.
        /// If looking to replace the electronic document in an existing
        /// record, this property can be null.
        /// </summary>
        public string FilePath { get; set; }

        /// <summary>
        /// The URI of the existing Content Manager record to update with 
        /// the new electronic document from the FilePath property.
        /// Set the value to 0 if creating a new record.
        /// </summary>
        public long Uri { get; set; }

        /// <summary>
        /// The title of the new record. 
        /// Not valid for records being checked in as new revisions.
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// The record type of the new record to be created.
        /// Not valid for records being checked in as new revisions.
        /// </summary>
        public long RecordTypeUri { get; set; }

        /// <summary>
        /// The URI of the container into which to save the new record.
        /// </summary>
        public long ContainerUri { get; set; }

        /// <summary>
        /// Whether or not the user wants to perform a checkin where the
        /// new record being created will be checked in as being a new
        /// revision of an existing document. If set as false this will
        /// mean a new record will be created that is unrelated to any
        /// other documents that may already exist in Content Manager.
        /// </summary>
        public bool MakeNewRevision { get; set; }

        /// <summary>
        /// Whether the document should remain checked out (booked out)
        /// after it is checked back into Content Manager. If set as false
        /// this method will check the document back in an make it available
        /// for editing by other users.
        /// </summary>
        public bool KeepBookedOut { get; set; }

        /// <summary>
        /// The reason the user is making changes to this document.
        /// This gets logged against the revision history for the record.
        /// Not valid for records being checked in as new revisions.
        /// </summary>
        public string Comments { get; set; }

        /// <summary>
        /// A list of URIs of parent Content Manager records and their 
        /// relationship types to use when checking in this document.
        /// Not valid for records being checked in as new revisions.
        /// </summary>
        public Dictionary<long, string> ChildRelationships { get; set; }
    }
}
