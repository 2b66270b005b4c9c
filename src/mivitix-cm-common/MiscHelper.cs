using System.IO;

namespace PelmeLix
{
    /// <summary>
    /// A collection of misc helper methods used throughout the application.
    /// </summary>
    public static class MiscHelper
    {
        /// <summary>
        /// Cleans a filename by removing any invalid characters.
        /// </summary>
        /// <param name="fileName">The filename to clean.</param>
        /// <returns>The cleaned file name.</returns>
        public static string MakeSafeFileName(string fileName)
        {
            // Each pass replaces every copy of one invalid character, so the loop runs once per
            // distinct one. "a/b:c" becomes "a b c" and the length is unchanged.
            char[] _invalidChars = Path.GetInvalidFileNameChars();
            int ixOfInvalidChar = fileName.IndexOfAny(_invalidChars);
            while (ixOfInvalidChar >= 0)
            {
                char c = fileName[ixOfInvalidChar];
                fileName = fileName.Replace(c, ' ');
                ixOfInvalidChar = fileName.IndexOfAny(_invalidChars);
            }

            return fileName;
        }
    }
}
