/*
 * Describes one file under a repository root: either the local launcher root or the configured
 * remote repository home. It stores the file's path relative to that root and its last write time
 * and size. For local files that exist it also stores a shell icon index and a product name and
 * version read from the file's version resource. Key gives a lower-cased relative path for
 * case-insensitive matching, and setting RepositoryPath moves the item onto another root.
 */
#region Using directives

using System;
using System.IO;
using System.Windows.Forms;
using SmartLauncher.Properties;
using System.Diagnostics;

#endregion

namespace SmartLauncher
{
    class RepositoryItem
    {
        #region Fields

        string absolutePath;
        string repositoryPath;
        string relativePath;
        string folderName;
        string fileName;
        long fileSize;
        int imageIndex;
        string productName;
        string productVersion;
        DateTime versionDate;

        #endregion

        // Constructor
        public RepositoryItem(string filePath, bool isLocal)
        {
            absolutePath = filePath;
            if (isLocal)
                repositoryPath = ApplicationStartInfo.LocalRoot;
            else
                repositoryPath = Settings.Default.RepositoryHome;

            // filePath must begin with the root, or Substring throws; e.g. root "C:\Apps" and file
            // "C:\Apps\Tools\a.exe" give "\Tools\a.exe", whose leading separator lets
            // RepositoryPath + RelativePath rejoin.
            relativePath = absolutePath.Substring(repositoryPath.Length);
            // Same trim on the directory: the example gives "\Tools", and a file directly in the
            // root gives an empty string.
            folderName = Path.GetDirectoryName(absolutePath).Substring(repositoryPath.Length);
            fileName = Path.GetFileName(absolutePath);

            // Remote items and missing local files keep image index 0 and null product name and
            // version.
            if (isLocal && File.Exists(filePath))
            {
                // Retrieve proper icon
                imageIndex = IconEngine.AddFileIcon(filePath);

                // Retrieve version info
                FileVersionInfo versionInfo = FileVersionInfo.GetVersionInfo(filePath);
                // A blank product name falls back to the file name without extension, and a dotted
                // product name such as "Foo.Bar" is cut to "Foo".
                if ((versionInfo.ProductName == null) || (versionInfo.ProductName.Length == 0))
                    productName = Path.GetFileNameWithoutExtension(fileName);
                else
                    productName = Path.GetFileNameWithoutExtension(versionInfo.ProductName);
                productVersion = versionInfo.ProductVersion;

            }

            // Retrieve file info
            FileInfo fileInfo = new FileInfo(filePath);
            // Length throws for a missing file before LastWriteTime is read, so size stays 0 and
            // the date stays DateTime.MinValue.
            try
            {
                fileSize = fileInfo.Length;
                versionDate = fileInfo.LastWriteTime;
            }
            catch { /* ok*/}
        }

        public string Key { get { return relativePath.ToLower(); } }

        public string AbsolutePath { get { return absolutePath; } }

        public string RepositoryPath
        {
            get { return repositoryPath; }
            set
            {
                repositoryPath = value;
                // Rebuilds the absolute path from the new root and the unchanged relative path.
                absolutePath = repositoryPath + relativePath;
            }
        }

        public string RelativePath { get { return relativePath; } }

        public string FolderName { get { return folderName; } }

        public string FileName { get { return fileName; } }

        public int ImageIndex { get { return imageIndex; } }

        public string ProductName { get { return productName; } }

        public string ProductVersion { get { return productVersion; } }

        public DateTime VersionDate { get { return versionDate; } }

        public long Size { get { return fileSize; } }
    }
}
