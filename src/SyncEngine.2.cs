/*
 * Compares the repository with the local copy and applies the difference. Compare fills the shared
 * files list with one SyncItem per key, marked Delete, Copy or None, and Synchronize must follow
 * it because it walks that same list. With a backup, the local files about to change are first
 * copied to a temp folder, copied back on failure, and the folder is deleted at the end. Progress
 * goes out through three static events raised with a null sender; all state is static and shared
 * between calls.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;
using SmartLauncher.Properties;

namespace SmartLauncher
{
    internal static class SyncEngine
    {
        #region PROPRIETES

        /// <summary>
        /// Keyed by item key; the SortedList keeps key order, which is also the order of copies and
        /// deletes.
        /// </summary>
        static SortedList<string, SyncItem> files;
        /// <summary>
        /// Local files saved by BeginTransaction and copied back by RollbackTransaction.
        /// </summary>
        static SortedList<string, SyncItem> backup;
        public static SortedList<string, SyncItem> Files { get { return SyncEngine.files; } }

        #endregion

        static SyncEngine()
        {
            SyncEngine.files = new SortedList<string, SyncItem>();
            SyncEngine.backup = new SortedList<string, SyncItem>();
        }

        public static int Compare(string startPath, bool keepUnchanged)
        {
            SyncEngine.files.Clear();
            SyncEngine.backup.Clear();

			// GetDirectoryName turns a path ending in a separator into that folder and a file path
			// into its folder; the lowercased result is checked against LocalRoot, and the
			// exception is thrown before any scan.
			startPath = Path.GetDirectoryName(startPath).ToLower();
			if (!startPath.Contains(ApplicationStartInfo.LocalRoot))
				throw new ArgumentException(string.Format("The path '{0}' is outside of the local repository.", startPath));

            // Deleted files :
            if (!RepositoryEngine.Scan(true, false))
            {
                // A failed scan empties the list and returns zero, so callers see no work rather
                // than part of a list.
                SyncEngine.files.Clear();
                return 0;
            }

            // Every item of the first scan starts as Delete; keys the second scan also returns are
            // turned into Copy or None, or removed, below, so Delete stays only on keys the second
            // scan lacks.
            foreach (RepositoryItem f in RepositoryEngine.Files.Values)
                SyncEngine.files.Add(f.Key, new SyncItem(f, true, SyncActions.Delete));

            // New or modified files :
            if (!RepositoryEngine.Scan(false, false))
            {
                SyncEngine.files.Clear();
                return 0;
            }
            SyncItem item;
            foreach (RepositoryItem f in RepositoryEngine.Files.Values)
            {
                if (!SyncEngine.files.ContainsKey(f.Key))
                {
                    // A new file was discovered :
                    item = new SyncItem(f, false, SyncActions.Copy);
                    // IsNew lets RollbackTransaction delete the file again, since there is no
                    // older local version to restore.
                    item.IsNew = true;
                    SyncEngine.files.Add(item.RemoteFile.Key, item);
                }
                else
                {
                    item = SyncEngine.files[f.Key];

                    // Equal VersionDate means unchanged: kept as None with keepUnchanged,
                    // otherwise dropped so the count covers only real work; any other date, older
                    // or newer, gives a copy.
                    if (item.LocalFile.VersionDate == f.VersionDate)
                    {
                        if (keepUnchanged)
                            item.Action = SyncActions.None;
                        else
                            SyncEngine.files.Remove(f.Key);
                    }
                    else
                        item.Action = SyncActions.Copy;
                }
            }

            // On the external computer, the files are located in a folder named after the FolderAlias property of the repository which isn't stored in the repository map.
            // Since no update will be there, the folder is going to be empty, needing removal.
            int i = 0;
            // An index loop because RemoveAt shifts the later items; i only moves on when nothing
            // was removed.
            while (i < files.Count)
            {
                item = files.Values[i];
                if (item.FolderName == null || item.FolderName.Length == 0)
                    files.RemoveAt(i);
                else
                    i++;
            }

            // With keepUnchanged true this count includes None items; with false, zero means
            // nothing to do.
            return SyncEngine.files.Count;
        }

        /// <summary>
        /// Applies the list left by the last Compare and returns false if any copy or delete
        /// throws.
        /// </summary>
        public static bool Synchronize(bool doBackup)
        {
            #region BACK-UP
            // The backup has to come before any file is touched, since it saves the current local
            // version of each item that will change.
            if (doBackup) BeginTransaction();
            #endregion

            #region SYNCHRONISATION
            if (ProcessStart != null) ProcessStart(null, new ProcessEventArgs("Starting Repository Synchronization", SyncEngine.files.Count));

            // The first failing file ends the loop and later items are not attempted; without a
            // backup the update stays partly applied, and false is returned.
            bool succeeded = true;
            try
            {
                int s = 0;
                foreach (SyncItem item in SyncEngine.files.Values)
                {
                    // s counts from 1 up to the total given with ProcessStart.
                    if (ProcessRun != null) ProcessRun(null, new ProcessEventArgs(string.Format("Synchronizing {0}", item.FileName), ++s));

                    if (item.Action == SyncActions.Copy)
                    {
                        // New files can sit in folders that don't exist locally yet.
                        if (!Directory.Exists(Path.GetDirectoryName(item.LocalFile.AbsolutePath)))
                            Directory.CreateDirectory(Path.GetDirectoryName(item.LocalFile.AbsolutePath));

                        File.Copy(item.RemoteFile.AbsolutePath, item.LocalFile.AbsolutePath, true);
                    }
                    else if (item.Action == SyncActions.Delete)
                        File.Delete(item.LocalFile.AbsolutePath);
                }
            }
            catch
            {
                MessageBox.Show("The update process did not succeed", Settings.Default.ShellHome, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Files are restored only when a backup was taken.
                if (doBackup) RollbackTransaction();
                succeeded = false;
            }
            #endregion

            #region CLEAN-UP
            if (ProcessStop != null) ProcessStop(null, new ProcessEventArgs("Removing empty folders", 0));
            // Empty-folder cleanup runs after success and failure alike, over all of LocalRoot,
            // and deletes LocalRoot itself if it ends up empty.
            RemoveEmptyFolders(ApplicationStartInfo.LocalRoot);
            #endregion

            #region COMMIT-TRANSACTION
            if (ProcessStop != null) ProcessStop(null, new ProcessEventArgs("Deleting the back-up", 0));
            // Runs after a rollback too, so the backup folder is deleted in both cases.
            if (doBackup) CommitTransaction();
            #endregion

            if (ProcessStop != null) ProcessStop(null, new ProcessEventArgs("Synchronization completed", 0));

            return succeeded;
        }

        #region MISE AU POINT DES COMPTES RENDUS
        // événement de début de traitement :
       
        public static event OnProcessStartDelegate ProcessStart;
        // événement de suivi d'avancement du traitement :
       
        public static event OnProcessRunDelegate ProcessRun;
        // événement de fin de traitement :
       
        public static event OnProcessStopDelegate ProcessStop;
        #endregion

        #region BACK-UP/RESTORE

        /// <summary>
        /// Set by BeginTransaction and read by CommitTransaction.
        /// </summary>
        static string backupDir;

        static void BeginTransaction()
        {
            if (ProcessStart != null) ProcessStart(null, new ProcessEventArgs("Starting local repository backup", SyncEngine.files.Count));

            // backup dir :
            backupDir = Path.Combine(Path.GetTempPath(), "IAC_" + DateTime.Now.ToString("yyyyMMddHHmmss"));

            // deletes the existing back-up and recreate it :
            if (Directory.Exists(backupDir)) Directory.Delete(backupDir, true);

            // The name is timestamped to the second, so a second backup in the same second wipes
            // and reuses the folder.
            Directory.CreateDirectory(backupDir);

            // backup :
            SyncEngine.backup.Clear();
            int s = 0;
            SyncItem item;
            foreach (SyncItem f in SyncEngine.files.Values)
            {
                if (ProcessRun != null) ProcessRun(null, new ProcessEventArgs(string.Format("Back-up of {0}", f.FileName), ++s));

                // None items and files absent locally, such as new ones, have nothing to save; new
                // files are undone in rollback by deletion instead.
                if (f.Action != SyncActions.None && File.Exists(f.LocalFile.AbsolutePath))
                {
                    item = new SyncItem(f.LocalFile, true, f.Action);

                    backup.Add(item.Key, item);

                    // Pointing RemoteFile at backupDir makes its AbsolutePath the backup location,
                    // used by the copy below and by rollback.
                    item.RemoteFile.RepositoryPath = backupDir;

                    if (!Directory.Exists(Path.GetDirectoryName(item.RemoteFile.AbsolutePath)))
                        Directory.CreateDirectory(Path.GetDirectoryName(item.RemoteFile.AbsolutePath));

                    File.Copy(f.LocalFile.AbsolutePath, item.RemoteFile.AbsolutePath, true);
                }
            }

            if (ProcessStop != null) ProcessStop(null, new ProcessEventArgs("Backup completed", 0));
        }

        static void CommitTransaction()
        {
            if (Directory.Exists(backupDir)) Directory.Delete(backupDir, true);
        }

        /// <summary>
        /// Two passes: copy each saved file back over its local path, then delete the files this
        /// update added (IsNew); each file's error is ignored so one locked file doesn't stop the
        /// rest.
        /// </summary>
        static void RollbackTransaction()
        {
            int s = 0;

            if (ProcessStart != null) ProcessStart(null, new ProcessEventArgs("Restoring local repository (1/2)", SyncEngine.backup.Count));
            foreach (SyncItem f in SyncEngine.backup.Values)
            {
                if (ProcessRun != null) ProcessRun(null, new ProcessEventArgs(string.Format("Restoring {0}", f.FileName), ++s));

                try
                {
                    File.Copy(f.RemoteFile.AbsolutePath, f.LocalFile.AbsolutePath, true);
                }

                catch
                {
                }
            }

            if (ProcessStart != null) ProcessStart(null, new ProcessEventArgs("Restoring local repository (2/2)", SyncEngine.files.Count));
            s = 0;
            foreach (SyncItem f in SyncEngine.files.Values)
            {
                if (ProcessRun != null) ProcessRun(null, new ProcessEventArgs(string.Format("Restoring {0}", f.FileName), ++s));

                try
                {
                    if (f.IsNew) File.Delete(f.LocalFile.AbsolutePath);
                }

                catch
                {
                }

            }
            if (ProcessStop != null) ProcessStop(null, new ProcessEventArgs("Restoring local repository", 0));
             
        }
        #endregion

        /// <summary>
        /// Post-order recursion: subfolders are handled first, so a folder holding only emptied
        /// subfolders has none left when checked. Directory.Delete without recursion throws on a
        /// folder that still has subfolders, and the catch below ignores that.
        /// </summary>
        public static void RemoveEmptyFolders(string rootFolder)
        {
            // the process is recursive :
            string[] subFolders = Directory.GetDirectories(rootFolder);
            foreach (string subFolder in subFolders)
            {
                RemoveEmptyFolders(subFolder);
            }

            // once subfolders were processed, determine if the current folder is empty or not :
            try
            {
                string[] folderFiles = Directory.GetFiles(rootFolder);
                if (folderFiles.Length == 0)
                    Directory.Delete(rootFolder);
            }
            catch
            {
                // in some cases, a file can be locked by another procesus and prevent it from being deleted.
                // this shouldn't cause a fatal error, we can just keep the new file around and continue to the next one.
                // this problem is rare and will be avoided by a new download.
            }
        }
    }
}
