using MIVITIX_Logging;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace PelmeLix
{
    /// <summary>
    /// A collection of helper methods to help with the complexity of
    /// parsing a Content Manager drag and drop operation.
    /// </summary>
    public static class ContentManagerDragDropHelper
    {

        #region private variables
        /// <summary>
        /// The drag drop data format string to use when calling GetDataPresent
        /// </summary>
        static readonly string _contentManagerIdsFormat = "TRIMCONTEXT_620";
        #endregion


        #region public methods
        /// <summary>
        /// Checks the supplied drag drop data to determine whether it is
        /// a supported format.
        /// </summary>
        /// <param name="data">The drag drop data to check.</param>
        /// <returns>Boolean indicating whether the supplied drag drop data is in a valid format for Content Manager.</returns>
        public static bool IsValidDragDropFormat(IDataObject data)
        {
            //http://msdn.microsoft.com/en-us/library/windows/desktop/ms649012%28v=vs.85%29.aspx

            if (data.GetDataPresent(_contentManagerIdsFormat))
                return true;

            return false;
        }

        /// <summary>
        /// Parses the supplied drag drop data into a list of Content Manager URI IDs.
        /// </summary>
        /// <param name="data">The drag drop data to read.</param>
        /// <returns>A list containing the URIs of Content Manager records being dragged and dropped.</returns>
        public static List<string> GetIds(IDataObject data)
        {
            // An unsupported format gives an empty list, never null, so callers can iterate
            // without checking.
            if (data.GetDataPresent(_contentManagerIdsFormat))
                return ParseContentManagerIdsData(data);
            
            Log.Warning("GetIds called for an unsupported drag drop data format");
            return new List<string>();
        }
        #endregion


        #region private methods
        /// <summary>
        /// Method that is repsonsible for parsing the clipboard format HP TRIM generates & converts the binary data into
        /// a List of strings of the record URI's.
        /// </summary>
        private static List<string> ParseContentManagerIdsData(IDataObject data)
        {
            //http://msdn.microsoft.com/en-us/library/windows/desktop/ms649012%28v=vs.85%29.aspx


            using (MemoryStream stream = data.GetData(_contentManagerIdsFormat) as MemoryStream)
            {
                byte[] byteArray = stream.ToArray(); //don't really need this...using a BinaryReader wrappered around the stream which does its own magic!

                // Disposing the reader also disposes the stream. The outer using then disposes it
                // a second time, which MemoryStream allows.
                using (BinaryReader reader = new BinaryReader(stream))
                {
                    // These reads must stay in this order, since each one advances the stream.
                    // BinaryReader reads little-endian: 2 + 4 + 8 + 4 = 18 bytes, so the URI sits
                    // at bytes 6 to 13. A shorter stream throws EndOfStreamException.
                    Int16 dbid = reader.ReadInt16();
                    // numRecords is only logged. Exactly one URI is read whatever its value.
                    Int32 numRecords = reader.ReadInt32(); //numRecords from my testing seems to always be 1 when using the TRIM clipboard drag drop format...not sure...
                    Int64 uri = reader.ReadInt64();
                    Int32 type = reader.ReadInt32();

                    string outputPayload = string.Format("DBID '{0}' - numRecords '{1}' - uri '{2}' - type '{3}'", dbid, numRecords, uri, type);
                    Log.Verbose(string.Format("Parsed TRIMCONTEXT_620 clipboard format data: {0} ", outputPayload));

                    // Always a single element holding the URI as decimal text.
                    return new List<string>() { uri.ToString() };
                }
            }

            
        }
        #endregion
    }
}
