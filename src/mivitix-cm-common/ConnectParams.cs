namespace PelmeLix
{
    /// <summary>
    /// A simple class to encapsulate parameters for connecting
    /// to CM.
    /// </summary>
    public class ConnectParams
    {
        /// <summary>
        /// The name or address of the workgroup server to connect to.
        /// </summary>
        public string WorkgroupServer { get; set; }

        /// <summary>
        /// The user name to connect with. Leave null for 
        /// integrated authentication.
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// The password to connect with. Leave null for 
        /// integrated authentication.
        /// </summary>
        public string Password { get; set; }
    }
}
