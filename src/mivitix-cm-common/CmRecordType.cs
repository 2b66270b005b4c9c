using System;
using System.Collections.Generic;

namespace PelmeLix
{
    /// <summary>
    /// A class to encapsulate properties of a CM 
    /// record type.
    /// </summary>
    public class CmRecordType
    {
        #region Properties
        /// <summary>
        /// The URI of the record type.
        /// </summary>
        public long Uri { get; set; }

        /// <summary>
        /// The name of the CM record type.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// All additional fields of the record type.
        /// </summary>
        public List<CmFieldDef> AdditionalFields { get; set; } = new List<CmFieldDef>();
        #endregion
    }
}
