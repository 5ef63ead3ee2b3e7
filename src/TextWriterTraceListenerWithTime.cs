using System;
using System.Diagnostics;
using System.IO;

namespace SmartLauncher
{
    /// <summary>
    /// A TextWriterTraceListener that puts the date and time before each line.
    /// </summary>
    public class TextWriterTraceListenerWithTime : TextWriterTraceListener
    {
        public TextWriterTraceListenerWithTime(Stream stream)
            : base(stream)
        {
        }

        public override void WriteLine(string message)
        {
            base.WriteLine(string.Format("{0:yyyy-MM-dd HH:mm:ss} {1}", DateTime.Now, message));
        }
    }
}
