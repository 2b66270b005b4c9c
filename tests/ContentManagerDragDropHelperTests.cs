/*
 * Tests the drag-and-drop helper with a hand-built TRIMCONTEXT_620 data object and a plain-text
 * one: only the first passes the format check and yields its URI as text.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace PelmeLix.Tests
{
    public class ContentManagerDragDropHelperTests
    {
        /// <summary>
        /// A drag from Content Manager: one TRIMCONTEXT_620 block as BinaryReader reads it.
        /// </summary>
        static DataObject ContentManagerDrag(long uri)
        {
            MemoryStream stream = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(stream);
            // The block is written as a 2-byte short, a 4-byte count, the 8-byte URI and a 4-byte
            // int.
            writer.Write((short)7);
            writer.Write(1);
            writer.Write(uri);
            writer.Write(2);
            writer.Flush();
            // Rewinds the stream; left at its end, a reader would get no bytes.
            stream.Position = 0;
            return new DataObject("TRIMCONTEXT_620", stream);
        }

        [Fact]
        public void IsValidDragDropFormat_AcceptsOnlyTheContentManagerFormat()
        {
            Assert.True(ContentManagerDragDropHelper.IsValidDragDropFormat(ContentManagerDrag(4711)));
            Assert.False(ContentManagerDragDropHelper.IsValidDragDropFormat(new DataObject(DataFormats.Text, "4711")));
        }

        [Fact]
        public void GetIds_ReadsTheDraggedUri_AndNothingFromOtherFormats()
        {
            // This URI is too big for an int, so it only comes back whole if read as a 64-bit
            // long.
            Assert.Equal(new[] { "9876543210123" }, ContentManagerDragDropHelper.GetIds(ContentManagerDrag(9876543210123)));
            Assert.Empty(ContentManagerDragDropHelper.GetIds(new DataObject(DataFormats.Text, "9876543210123")));
        }
    }
}
