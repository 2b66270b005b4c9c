using System;
using System.Collections.Generic;
using System.Linq;

namespace PelmeLix
{
    /// <summary>
    /// An interface to define the code that must be implemented
    /// to communicate with Content Manager. This also allows us to use
    /// the application PC GUI to communicate with another version of the
    /// interface that communicates with Content Manager daemon application
    /// that runs on a remote server.
    /// In this way, the same GUI code can communicate with either a local
    /// Content Manager database or a remote one by just changing the 
    /// interface used (ICmConnection object).
    /// </summary>
    public interface ICmConnection : IDisposable
    {
        /// <summary>
        /// Returns a Content Manager record based on a URI
        /// with a list of required properties.
        /// </summary>
        /// <param name="uri">The URI of the record to return.</param>
        /// <param name="properties">
        /// A list of the record properties to return. For maximum
        /// performance it is recommended to only return the required 
        /// set of informaiton about the record.
        /// When a URI is passed in for an electronic document, do not include
        /// URI in the list of properties.
        /// </param>
        /// <returns>The Content Manager record.</returns>
        ICmRecord GetRecord(long uri, List<string> properties = null);

        /// <summary>
        /// Returns a list of Content Manager records matching a given
        /// Ctont Manager WQL query, with the required properties.
        /// </summary>
        /// <param name="queryString">
        /// The WQL query string to filter the records being returned.
        /// </param>
        /// <param name="properties">
        /// A list of the record properties to return. For maximum
        /// performance it is recommended to only return the required 
        /// set of informaiton about the record.
        /// When a URI is passed in for an electronic document, do not include
        /// URI in the list of properties.
        /// </param>
        /// <returns>A list of Content Manager records to return.</returns>
        List<ICmRecord> GetRecords(string queryString = "", List<string> properties = null);

        /// <summary>
        /// Returns a list of Content Manager record types, matching 
        /// a given WQL query.
        /// </summary>
        /// <param name="queryString">
        /// The WQL query string to filter the record types being 
        /// returned.
        /// </param>
        /// <param name="properties">
        /// A list of the record type properties to return. For maximum
        /// performance it is recommended to only return the required 
        /// set of informaiton about the record types.
        /// </param>
        /// <returns>A list of Content Manager record types.</returns>
        List<CmRecordType> GetRecordTypes(string queryString = "", List<string> properties = null);

        /// <summary>
        /// Checks out a record from Content Manager.
        /// </summary>
        /// <param name="uri">The URI of the record to check out.</param>
        /// <param name="destDir">The folder to check the document out into.</param>
        /// <param name="comments">Reason given for checkout (Content Manager logs this when performing the check out).</param>
        /// <param name="saveCheckoutPathAs">
        /// Whether to mark this record such that when it's checked back in,
        /// it is checked in from the same path.
        /// If null, nothing changes in Content Manager.
        /// If ApplicationMaintained, then the document will be checked back in
        /// from the path supplied in the copyFileToClientFolder parameter like this one.
        /// If UserMaintained, then on check in, the application must be required to
        /// pass in a CM document path.
        /// </param>
        /// <returns>The full path to the checked out file.</returns>
        string Checkout(long uri, string destDir, string comments = "",
            string saveCheckoutPathAs = "");

        /// <summary>
        /// Undoes the checkout on a document in Content Manager.
        /// </summary>
        /// <param name="uri">The URI of the record to undo the checkout on.</param>
        /// <param name="comments">The reason for undoing the check out (recorded by Content Manager).</param>
        void UndoCheckout(long uri, string comments = "");

        /// <summary>
        /// Downloads the latest revision the electronic document
        /// attached to a Content Manager record.
        /// </summary>
        /// <param name="uri">The URI of the record to download.</param>
        /// <param name="destDir">The destination folder to save the file into.</param>
        /// <param name="comments">
        /// What to pass to the TrimHostLink.Comment property object
        /// which is then recorded in the revision history in Content Manager
        /// when the document is viewed or downloaded.
        /// </param>
        /// <returns>The path to the downloaded file.</returns>
        string DownloadDocument(long uri, string destDir, string comments = "");

        /// <summary>
        /// The function to respond to a request to locally check in a document into 
        /// Content Manager. It will return back the URI of the checked in file.
        /// </summary>
        /// <param name="uploadParams">The parameters for performing the upload operation.</param>
        /// <returns>Uri of the record being updated/created.</returns>
        long UploadDocument(UploadDocumentParams uploadParams);

        /// <summary>
        /// Method to assign a parent container to the existing CM record
        /// you specify by URI.
        /// </summary>
        /// <param name="uri">The URI of the record to modify.</param>
        /// <param name="parentUri">The URI of the parent container to assign to the record.</param>
        void UpdateParentContainer(long uri, long parentUri);

        /// <summary>
        /// Method to update a Content Manager field on a given record.
        /// </summary>
        /// <param name="record">The record to modify.</param>
        /// <param name="fieldName">The search clause name of the field to update.</param>
        /// <param name="value">The number to set as the value of the update field</param>
        void UpdateCustomField(ICmRecord record, string fieldName, long value);

        /// <summary>
        /// Method to update a Content Manager field, on a given recoed.
        /// </summary>
        /// <param name="record">The record to modify.</param>
        /// <param name="fieldName">The search clause name of the field to update.</param>
        /// <param name="value">The DateTime to set as the value of the update field</param>
        void UpdateCustomField(ICmRecord record, string fieldName, DateTime value);
    }
}
