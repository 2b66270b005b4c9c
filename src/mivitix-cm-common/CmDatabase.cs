namespace PelmeLix
{
    /// <summary>
    /// Class to encapsulate information about a single
    /// Content Manager database registration.
    /// </summary>
    public class CmDatabase
    {
        /// <summary>
        /// The database ID of the registered database.
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// The descriptive name of the registered database.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// The name or IP address of the server hosting this database.
        /// </summary>
        public string Server { get; set; }

        /// <summary>
        /// The port used to connect to this database.
        /// </summary>
        public int Port { get; set; }

        /// <summary>
        /// Whether this is the default workgroup configured to be
        /// seen by Content Manager desktop or web.
        /// </summary>
        public bool IsDefault { get; set; }

        
        /// <summary>
        /// A string representation of how we'd like to see this object
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Null properties format as empty text, so Id "45" with Server "cmsrv" gives "45
            // (cmsrv)", and a null Id gives " (cmsrv)". Name is never shown here.
            return string.Format("{0} ({1})", Id, Server);
        }
    }
}
