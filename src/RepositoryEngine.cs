using System;
using System.Collections.Generic;
using System.IO;
using SmartLauncher.Properties;

namespace SmartLauncher
{
    /// <summary>
    /// The files of the local repository (LocalRoot) or of the remote one (RepositoryHome), as
    /// found by the calling thread's last Scan: the background compare at start scans while the
    /// window's thread does.
    /// </summary>
    internal static class RepositoryEngine
    {
        [ThreadStatic]
        private static SortedList<string, RepositoryItem> files;

        public static SortedList<string, RepositoryItem> Files { get { return files ?? (files = new SortedList<string, RepositoryItem>()); } }

        /// <summary>
        /// Rebuilds Files from the whole repository. With applicationsOnly, only the .exe and .lnk
        /// files of the sub-folders are kept. Returns false, with Files empty, when the repository
        /// cannot be read.
        /// </summary>
        public static bool Scan(bool isLocal, bool applicationsOnly)
        {
            Files.Clear();
            string root = isLocal ? ApplicationStartInfo.LocalRoot : Settings.Default.RepositoryHome;
            try
            {
                foreach (string path in Directory.GetFiles(root, "*", SearchOption.AllDirectories))
                {
                    string extension = Path.GetExtension(path).ToLower();
                    bool inSubFolder = Path.GetDirectoryName(path).Length > root.Length;
                    if (!applicationsOnly || (inSubFolder && (extension == ".exe" || extension == ".lnk")))
                    {
                        RepositoryItem item = new RepositoryItem(path, isLocal);
                        files.Add(item.Key, item);
                    }
                }
            }
            catch
            {
                files.Clear();
                return false;
            }
            return true;
        }
    }
}
