using SmartLauncher.Properties;

namespace SmartLauncher
{
    public enum SyncActions
    {
        None,
        Copy,
        Delete
    }

    /// <summary>
    /// One file of the repository on both sides: the given item on its own side, and the same
    /// relative path under the other root on the other.
    /// </summary>
    internal class SyncItem
    {
        private RepositoryItem file;
        private RepositoryItem localFile;
        private RepositoryItem remoteFile;

        public SyncItem(RepositoryItem file, bool isLocal, SyncActions action)
        {
            this.file = file;
            Action = action;
            if (isLocal)
            {
                localFile = file;
                remoteFile = new RepositoryItem(Settings.Default.RepositoryHome + file.RelativePath, false);
            }
            else
            {
                localFile = new RepositoryItem(ApplicationStartInfo.LocalRoot + file.RelativePath, true);
                remoteFile = file;
            }
        }

        public RepositoryItem LocalFile { get { return localFile; } }

        public RepositoryItem RemoteFile { get { return remoteFile; } }

        public SyncActions Action { get; set; }

        /// <summary>
        /// True for a file that has no local copy before the synchronization.
        /// </summary>
        public bool IsNew { get; set; }

        public string Key { get { return file.Key; } }

        public string FolderName { get { return file.FolderName; } }

        public string FileName { get { return file.FileName; } }

        public long Size { get { return file.Size; } }

        public int ImageIndex { get { return localFile.ImageIndex; } }
    }
}
