using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace PelmeLix.Examples
{
    /// <summary>
    /// Plays both ends of a Content Manager drag and drop:
    /// DragDropExample &lt;uri&gt; &lt;title&gt;
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            Trace.Listeners.Add(new ConsoleTraceListener());

            // The drag source: Content Manager's TRIMCONTEXT_620 block, or plain text from a text editor.
            DataObject data;
            // A first argument that parses as a long is a record URI; anything else is dragged as
            // plain text.
            if (long.TryParse(args[0], out long uri))
            {
                MemoryStream stream = new MemoryStream();
                BinaryWriter writer = new BinaryWriter(stream);
                // Block layout: short, int, long, int, so one record takes 18 bytes.
                writer.Write((short)1); // database id
                writer.Write(1);        // record count
                writer.Write(uri);
                writer.Write(0);        // type
                writer.Flush();
                // Rewind, or reading starts at the end and finds nothing.
                stream.Position = 0;
                data = new DataObject("TRIMCONTEXT_620", stream);
            }
            else
            {
                data = new DataObject(DataFormats.Text, args[0]);
            }

            // The drop handler, through the library.
            Console.WriteLine("Content Manager drag and drop: {0}", ContentManagerDragDropHelper.IsValidDragDropFormat(data));
            Console.WriteLine("Record URIs: {0}", string.Join(", ", ContentManagerDragDropHelper.GetIds(data)));
            Console.WriteLine("Document file name: {0}", MiscHelper.MakeSafeFileName(args[1]));
        }
    }
}
