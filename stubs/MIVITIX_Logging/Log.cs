// Stand-in for the maker's logging library MIVITIX_Logging, which can't be had:
// only the members this project calls, each handing its message on to System.Diagnostics.Trace.
using System.Diagnostics;

namespace MIVITIX_Logging
{
    /// <summary>
    /// Writes the library's log messages through <see cref="Trace"/>.
    /// </summary>
    public static class Log
    {
        /// <summary>
        /// Logs a warning.
        /// </summary>
        /// <param name="message">The message to log.</param>
        public static void Warning(string message)
        {
            Trace.TraceWarning(message);
        }

        /// <summary>
        /// Logs a verbose (diagnostic) message.
        /// </summary>
        /// <param name="message">The message to log.</param>
        public static void Verbose(string message)
        {
            Trace.WriteLine(message);
        }
    }
}
