/*
 * Checks that a CmDatabase's text form is its Id with the Server in brackets, leaving out Name and
 * Port.
 */
using Xunit;

namespace PelmeLix.Tests
{
    public class CmDatabaseTests
    {
        [Fact]
        public void ToString_ShowsIdAndServer()
        {
            CmDatabase database = new CmDatabase { Id = "45", Name = "Records", Server = "cm-server", Port = 1137 };

            Assert.Equal("45 (cm-server)", database.ToString());
        }
    }
}
