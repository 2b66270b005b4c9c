/*
 * Checks that MakeSafeFileName keeps valid text and turns each invalid file-name character into
 * one space, so the name keeps its length.
 */
using System.IO;
using Xunit;

namespace PelmeLix.Tests
{
    public class MiscHelperTests
    {
        [Fact]
        public void MakeSafeFileName_TurnsEveryInvalidCharacterIntoASpace()
        {
            string invalid = new string(Path.GetInvalidFileNameChars());

            Assert.Equal("Report" + new string(' ', invalid.Length) + "2026.docx",
                MiscHelper.MakeSafeFileName("Report" + invalid + "2026.docx"));
        }
    }
}
