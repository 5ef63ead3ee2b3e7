using System;
using System.IO;

namespace SmartLauncher
{
    /// <summary>
    /// A FileStream that never grows past maxLength: a write that would take it further first
    /// moves the file's content to numbered backups (path.1 the newest, at most maxCount kept) and
    /// goes on in the emptied file.
    /// </summary>
    public class FileStreamWithBackup : FileStream
    {
        private long maxLength;
        private int maxCount;
        private bool canSplitData = true;

        public FileStreamWithBackup(string path, long maxLength, int maxCount, FileMode mode)
            : base(path, mode == FileMode.Append ? FileMode.OpenOrCreate : mode, FileAccess.ReadWrite, FileShare.Read)
        {
            this.maxLength = maxLength;
            this.maxCount = maxCount;
            if (mode == FileMode.Append)
            {
                Seek(0, SeekOrigin.End);
            }
        }

        /// <summary>
        /// When false, a write is never cut across two files: it goes whole into a new file.
        /// </summary>
        public bool CanSplitData
        {
            get { return canSplitData; }
            set { canSplitData = value; }
        }

        public override void Write(byte[] array, int offset, int count)
        {
            while (Length > 0 && Length + count > maxLength)
            {
                if (canSplitData)
                {
                    int part = (int)Math.Max(0, maxLength - Length);
                    base.Write(array, offset, part);
                    offset += part;
                    count -= part;
                }
                BackupAndReset();
            }
            base.Write(array, offset, count);
        }

        private void BackupAndReset()
        {
            Flush();
            if (maxCount > 0)
            {
                if (File.Exists(BackupName(maxCount)))
                {
                    File.Delete(BackupName(maxCount));
                }
                for (int i = maxCount - 1; i > 0; i--)
                {
                    if (File.Exists(BackupName(i)))
                    {
                        File.Move(BackupName(i), BackupName(i + 1));
                    }
                }

                // The file stays open, so its content is copied through this stream.
                byte[] content = new byte[Length];
                Seek(0, SeekOrigin.Begin);
                int read = 0;
                while (read < content.Length)
                {
                    read += base.Read(content, read, content.Length - read);
                }
                File.WriteAllBytes(BackupName(1), content);
            }
            SetLength(0);
            Seek(0, SeekOrigin.Begin);
        }

        /// <summary>
        /// The file name of the backup with that number; Name is the log's full path.
        /// </summary>
        private string BackupName(int number)
        {
            return string.Format("{0}.{1}", Name, number);
        }
    }
}
