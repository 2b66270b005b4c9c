using System;

namespace PelmeLix
{
    /// <summary>
    /// A simple class representing a container in Content Manager
    /// </summary>
    public class CmContainer
    {
        #region Properties
        /// <summary>
        /// The URI of the container i.e. the URI of the record object
        /// that is representing the container
        /// </summary>
        public long Uri { get; set; }
        #endregion
    }
}
