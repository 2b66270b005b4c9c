using System;

namespace PelmeLix
{
    /// <summary>
    /// A class to encapsulate a CM field definition
    /// </summary>
    public class CmFieldDef
    {
        #region Properties
        /// <summary>
        /// The URI of the field.
        /// </summary>
        public long Uri { get; set; }

        /// <summary>
        /// The name of the field.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// The search clause name for the field.
        /// </summary>
        public string SearchClauseName { get; set; }
        #endregion
    }
}
