/*
 * Updates the launcher's own files from a remote folder over two process runs. In Normal mode it
 * removes leftover backups and any stale guardian copy, then compares the last write times of the
 * local and remote executables, timing each read. If they differ and the user agrees, or updates
 * are silent, it copies the remote executable and config as a "Self_" guardian, starts it with
 * "/Self" and exits. In SelfUpdate mode it renames local files to "old_" backups, copies in every
 * remote file, deletes the backups, restarts the unprefixed executable and exits. Nothing runs
 * when self-update is disabled or the start mode is Automated.
 */
#region Using directives

using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using SmartLauncher.Properties;

#endregion

namespace SmartLauncher
{
    public static class SelfUpdateEngine
    {
        #region Fields

        const string PFX_OLD = "old_";
        public const string PFX_UPDATE = "Self";
        static TimeSpan remoteTime;
        static TimeSpan localTime;
        public static TimeSpan LocalTime
        {
            get { return SelfUpdateEngine.localTime; }
        }
        public static TimeSpan RemoteTime
        {
            get { return SelfUpdateEngine.remoteTime; }
        }
        public static bool LowConnectivity
        {
            // True when reading the remote file's info took longer than reading the local one;
            // both spans are zero until the Normal branch of Update measures them, so it is false
            // before then.
            get { return SelfUpdateEngine.remoteTime > SelfUpdateEngine.localTime; }
        }
        public static bool HighConnectivity
        {
            get { return !(SelfUpdateEngine.LowConnectivity); }
        }

        #endregion

        public static void Update(string remoteFolder)
        {
            if (!Settings.Default.SelfUpdateEnabled || (ApplicationStartInfo.StartMode == StartModes.Automated))
                return;

            string localFolder = ApplicationStartInfo.LocalRoot;
            // Order matters: backups are made before the copy so that a failed copy can be
            // restored, and the second removal deletes the backups of files that were replaced.
            if (ApplicationStartInfo.StartMode == StartModes.SelfUpdate)
            {
                // Remove old files
                RemoveOldFiles(localFolder);

                // Backup old files
                BackupOldFiles(localFolder);

                // Retrieve new files
                RetrieveNewFiles(localFolder, remoteFolder);

                // Remove old files
                RemoveOldFiles(localFolder);

                // Restart proper application instance
                string localFile = Environment.GetCommandLineArgs()[0].ToLower().Replace(".vshost", "").Replace(string.Format("{0}_", PFX_UPDATE.ToLower()), "");
                // The restart path is the running path, lower-cased, with ".vshost" and "self_"
                // removed; e.g. "C:\App\Self_Launcher.exe" becomes "c:\app\launcher.exe".
                Process.Start(localFile);

                Environment.Exit(0);
            }
            else if (ApplicationStartInfo.StartMode == StartModes.Normal)
            {
                // Remove old files
                RemoveOldFiles(localFolder);

                // Verify guardian version
                string localFile = Environment.GetCommandLineArgs()[0].ToLower().Replace(".vshost", "");
                // E.g. "c:\app\launcher.exe" gives "c:\app\Self_launcher.exe"; a guardian left by
                // an earlier update is deleted, and a failed delete is ignored.
                string guardianFile = Path.Combine(Path.GetDirectoryName(localFile), string.Format("{0}_{1}", PFX_UPDATE, Path.GetFileName(localFile)));
                string guardianConfig = guardianFile + ".config";
                if (File.Exists(guardianFile))
                {
                    try { File.Delete(guardianFile); }
                    catch { /* ok */ }
                }
                if (File.Exists(guardianConfig))
                {
                    try { File.Delete(guardianConfig); }
                    catch { /* ok */ }
                }
                string remoteFile = Path.Combine(remoteFolder, Path.GetFileName(localFile));
                string remoteConfig = remoteFile + ".config";
                // Without a remote executable there is nothing to compare, so no update is
                // offered.
                if (!File.Exists(remoteFile)) return;

                // Verify versions
                TimeSpan remoteStart = DateTime.Now.TimeOfDay;
                // Reading remote info first and local second lets the two durations feed
                // LowConnectivity.
                RepositoryItem remoteItem = new RepositoryItem(remoteFile, false);
                remoteTime = DateTime.Now.TimeOfDay - remoteStart;
                TimeSpan localStart = DateTime.Now.TimeOfDay;
                RepositoryItem localItem = new RepositoryItem(localFile, true);
                localTime = DateTime.Now.TimeOfDay - localStart;
                // Any difference in last write time counts, whether the remote copy is newer or
                // older; product versions are not compared.
                if (localItem.VersionDate != remoteItem.VersionDate)
                {
                    if (Settings.Default.SelfUpdateSilent || MessageBox.Show(string.Format("The official version of [{0}] differs from your local copy. Would you like to update it now?\n\n- Your local has been published on {1}\n- The remote version has been published on {2}", Settings.Default.ShellHome, localItem.VersionDate, remoteItem.VersionDate), Settings.Default.ShellHome, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    {
                        // Create new guardian
                        File.Copy(remoteFile, guardianFile, true);

                        // Create new guardian settings
                        File.Copy(remoteConfig, guardianConfig, true);

                        // Start guardian
                        Process.Start(guardianFile, string.Format("/{0}", PFX_UPDATE));

                        Environment.Exit(0); //just in case it doesn't work we have to exit here and wait until the guardian is ready
                    }
                }
            }
        }

        /// <summary>
        /// Deletes top-level files whose names start with "old_", ignoring case; a failed delete
        /// shows a warning unless updates are silent.
        /// </summary>
        static void RemoveOldFiles(string rootFolder)
        {
            string[] oldFiles = Directory.GetFiles(rootFolder);
            foreach (string oldFile in oldFiles)
            {
                if (Path.GetFileName(oldFile).ToLower().StartsWith(PFX_OLD.ToLower()))
                {
                    try { File.Delete(oldFile); }
                    catch
                    {
                        if (!Settings.Default.SelfUpdateSilent)
                            MessageBox.Show(string.Format("The file '{0}' could not be removed.", oldFile), Settings.Default.ShellHome, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
        }

        /// <summary>
        /// Renames each top-level file to an "old_" backup, first replacing any earlier backup.
        /// Files starting with "self", such as the running guardian and its config, are skipped.
        /// Neither call is caught, so a failure ends Update at this point.
        /// </summary>
        static void BackupOldFiles(string rootFolder)
        {
            string[] files = Directory.GetFiles(rootFolder);
            foreach (string file in files)
            {
                if (!Path.GetFileName(file).ToLower().StartsWith(PFX_UPDATE.ToLower()))
                {
                    string oldFile = Path.Combine(Path.GetDirectoryName(file), string.Format("{0}{1}", PFX_OLD, Path.GetFileName(file)));
                    if (File.Exists(oldFile)) File.Delete(oldFile);
                    File.Move(file, oldFile);
                }
            }
        }

        /// <summary>
        /// Copies every top-level remote file over its local name, including the launcher
        /// executable and its config.
        /// </summary>
        static void RetrieveNewFiles(string localFolder, string remoteFolder)
        {
            string[] remoteFiles = Directory.GetFiles(remoteFolder);
            foreach (string remoteFile in remoteFiles)
            {
                string localFile = Path.Combine(localFolder, Path.GetFileName(remoteFile));
                try { File.Copy(remoteFile, localFile, true); }
                catch
                {
                    // A file that could not be retrieved gets its backup back, which RemoveOldFiles would delete.
                    string oldFile = Path.Combine(localFolder, string.Format("{0}{1}", PFX_OLD, Path.GetFileName(remoteFile)));
                    // The restore happens only when a backup exists; otherwise the failed file is
                    // left as it is.
                    if (File.Exists(oldFile)) { File.Delete(localFile); File.Move(oldFile, localFile); }
                }
            }
        }
    }
}
