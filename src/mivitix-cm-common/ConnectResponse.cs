using System;

namespace PelmeLix
{
    /// <summary>
    /// A simple class to encapsulate the response 
    /// from connecting to a Content Manager database.
    /// </summary>
    public class ConnectResponse
    {
        /// <summary>
        /// Greates a new instance of ConnectResponse
        /// </summary>
        /// <param name="connected">Whether we connected successfully</param>
        /// <param name="message">The feedback message</param>
        /// <param name="ex">An exception if present</param>
        /// <remarks>
        /// It's often handy to pass back an exception and a short feedback message
        /// so this is wrappered into a simple class to make it easier to pass the
        /// various bits of information around the application. 
        /// For less lines of code, we're just going to do that by passing through
        /// a peice of this type wherever we used to pass the Trim.Workgroup instance.
        /// </remarks>
        public ConnectResponse(bool connected, string message = "", Exception ex = null)
        {
            // Message defaults to an empty string rather than null, and Exception stays null
            // unless one is supplied. Connected alone says whether the connection worked; a
            // message or exception can come with either outcome.
            Connected = connected;
            Message = message;
            Exception = ex;
        }

        /// <summary>
        /// Whether we connected to the server successfully.
        /// </summary>
        public bool Connected { get; set; }

        /// <summary>
        /// The Message to pass back to the calling code.
        /// </summary>
        public string Message { get; set; }

        /// <summary>
        /// An optional exception.
        /// </summary>
        public Exception Exception { get; set; }
    }
}
