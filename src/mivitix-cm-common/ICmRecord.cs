using System.Collections.Generic;

namespace PelmeLix
{
    /// <summary>
    /// A business object to encapsulate properties of a Content Manager
    /// record.
    /// </summary>
    /// <remarks>
    /// Since we are no longer using TRIM libraries within the GUI itself,
    /// this class will encapsulate various struct Properties needed to 
    /// help get data from the other application when dealing with Content
    /// Manager records.
    /// The main reason for doing this is so we can encapsulate all commands
    /// to Content Manager within a stand alone application which can be run
    /// on the same server as Content Manager and communicate with the GUI
    /// continue using an HTTP call rather than using the TRIM libraries
    /// locally. By doing this, the GUI doesn't even need TRIM libraries
    /// installed at all and is a nice way to ensure other types of interface
    /// could be built in .Net core.
    /// </remarks>
    public interface ICmRecord
    {
        /// <summary>
        /// The URI of this record.
        /// </summary>
        long Uri { get; set; }

        /// <summary>
        /// The number of the CM record.
        /// </summary>
        string Number { get; set; }

        /// <summary>
        /// The title of the CM record.
        /// </summary>
        string Title { get; set; }

        /// <summary>
        /// The file extension of the document attached to the CM record.
        /// </summary>
        /// <remarks>
        /// This is set instead of the filename to enable other applications
        /// to determine the file extension and therefore assign an appropriate
        /// icon.
        /// </remarks>
        string Extension { get; set; }

        /// <summary>
        /// The revision number of the document associated with this CM record.
        /// </summary>
        int RevisionNumber { get; set; }

        /// <summary>
        /// Boolean to indicate whether this record includes or is a container (folder).
        /// </summary>
        bool IsContainer { get; set; }

        /// <summary>
        /// Boolean to indicate whether this CM record is electronic.
        /// </summary>
        /// <remarks>
        /// An electronic record will have a file attached.
        /// A non-electronic record will not have a file attached but may
        /// be an object such as a locator, person or an organisation.
        /// </remarks>
        bool IsElectronic { get; set; }

        /// <summary>
        /// The type of CM record.
        /// </summary>
        CmRecordType RecordType { get; set; }

        /// <summary>
        /// The container of this CM record.
        /// </summary>
        CmContainer Container { get; set; }

        /// <summary>
        /// The child relationship of this document.
        /// </summary>
        List<CmRelationship> ChildRelationships { get; set; }

        /// <summary>
        /// Returns the value of the requested property on this
        /// record as an nullable long. Null is returned if the
        /// field value cannot be resolved and cast to nullable
        /// long.
        /// </summary>
        /// <param name="fieldSearchClauseName">The search clause name of the field to retrieve.</param>
        /// <returns>The value of the field or null.</returns>
        long? GetFieldValueLong(string fieldSearchClauseName);
    }
}
