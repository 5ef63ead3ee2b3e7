/*
 * Checks the log's two parts together: TextWriterTraceListenerWithTime prefixes each line with a
 * timestamp, and FileStreamWithBackup, past its size limit, moves its content to numbered backups,
 * keeping no more than allowed.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace SmartLauncher.Tests
{
    /// <summary>
    /// The log: timed lines in a file that rolls over into numbered backups.
    /// </summary>
    public class LogTests : IDisposable
    {
        private readonly TestRepository repository = new TestRepository();

        public void Dispose()
        {
            repository.Dispose();
        }

        [Fact]
        public void TheLogGetsTimedLinesAndRollsOverPastItsSizeIntoItsBackups()
        {
            string log = Path.Combine(repository.Programs, "smartlauncher.log");
            // As Program.Main joins them, with 200 bytes for LogSize and 2 for LogRotation.
            FileStreamWithBackup stream = new FileStreamWithBackup(log, 200, 2, FileMode.Append);
            // With splitting off, each line read back is expected whole in one file, as the
            // pattern on every line checks.
            stream.CanSplitData = false;
            TextWriterTraceListenerWithTime listener = new TextWriterTraceListenerWithTime(stream);
            listener.WriteLine("START  SyncEngine.Compare");
            for (int i = 0; i < 20; i++)
            {
                listener.WriteLine(string.Format("   CPY file{0:D2}.exe", i));
                listener.Flush();
            }
            listener.Close();

            // 21 lines of at least 38 bytes (20 of timestamp, 17 of text, a newline) exceed three
            // files of 200, so the earliest lines are gone; only format, limits and the last line,
            // past its 20-character prefix, are checked.
            string[] files = { log, log + ".1", log + ".2" };
            Assert.All(files, file => Assert.InRange(new FileInfo(file).Length, 1, 200));
            Assert.False(File.Exists(log + ".3"));
            // Reading .2, then .1, then the live log puts the oldest lines first.
            string[] lines = files.Reverse().SelectMany(File.ReadAllLines).ToArray();
            Assert.All(lines, line => Assert.Matches(@"^\d{4}-\d\d-\d\d \d\d:\d\d:\d\d (   CPY file\d\d\.exe|START  SyncEngine\.Compare)$", line));
            Assert.Equal("   CPY file19.exe", lines.Last().Substring(20));
        }

        [Fact]
        public void AStreamThatMaySplitFillsEachFileToItsLimit()
        {
            string log = Path.Combine(repository.Programs, "split.log");
            using (FileStreamWithBackup stream = new FileStreamWithBackup(log, 10, 1, FileMode.Create))
            {
                stream.Write(new byte[] { 1, 2, 3, 4, 5, 6 }, 0, 6);
                stream.Write(new byte[] { 7, 8, 9, 10, 11, 12 }, 0, 6);
            }

            // With splitting allowed, the second write tops the file up to exactly 10 bytes, that
            // full file becomes .1, and the last 2 bytes start a new log.
            Assert.Equal(new byte[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10 }, File.ReadAllBytes(log + ".1"));
            Assert.Equal(new byte[] { 11, 12 }, File.ReadAllBytes(log));
        }
    }
}
