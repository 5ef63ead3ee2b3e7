/*
 * Entry point that runs in one of two modes, chosen by ApplicationStartInfo.StartMode. In normal
 * mode it can refresh the whole local repository behind a splash dialog, mirrors the repository
 * into the shell, then runs the main form. In the other mode it updates only the target
 * application's folder, mirrors that folder and starts the target process, showing no form of its
 * own beyond message boxes.
 */
using System;
using System.Windows.Forms;
using SmartLauncher.Properties;

namespace SmartLauncher
{
	static class Program
	{
		/// <summary>
		/// Point d'entrée principal de l'application.
		/// </summary>
		[STAThread]
		static void Main(string[] args)
		{
            if (ApplicationStartInfo.StartMode == StartModes.Normal)
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                // In normal mode a non-null TargetApplication is reported as not found, and
                // startup then goes on as usual.
                if (ApplicationStartInfo.TargetApplication != null)
                    MessageBox.Show(string.Format("The application '{0}' could not be found.", ApplicationStartInfo.TargetApplication), Settings.Default.ShellHome, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                if (Settings.Default.UpdateOnStart)
                {
                    SplashDialog dialog = new SplashDialog();
                    dialog.Show();
                    // Refresh paints the splash at once, because the compare and copy below run on
                    // this thread and block the message loop until Close.
                    dialog.Refresh();

                    // The trailing backslash makes GetDirectoryName in Compare return LocalRoot
                    // itself, not its parent; keepUnchanged true keeps unchanged files as None
                    // items.
                    SyncEngine.Compare(ApplicationStartInfo.LocalRoot + "\\", true);

                    // An Indeterminate setting counts as no backup.
                    bool doBackup = Settings.Default.AutomaticBackup == CheckState.Checked;

                    SyncEngine.Synchronize(doBackup);

                    dialog.Close();
                }

                ShellEngine.Synchronize(ApplicationStartInfo.LocalRoot);

                MainForm mainForm = new MainForm();
                Application.Run(mainForm);
            }
            else
            {
                int cnt;
                try
                {
                    // A failing compare, including its exception for a path outside the
                    // repository, is reported and treated as zero changes, so the local copy still
                    // launches.
                    cnt = SyncEngine.Compare(ApplicationStartInfo.TargetApplicationFolder, false);
                }
                catch
                {
                    MessageBox.Show(string.Format("An error occured while updating '{0}'. \n\nPlease contact the helpdesk to get the latest version.", ApplicationStartInfo.TargetApplication), Settings.Default.ShellHome, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cnt = 0;
                }

                // Files are only synchronized when Compare found work, and never with a backup in
                // this mode.
                if(cnt > 0)
                    SyncEngine.Synchronize(false);

                ShellEngine.Synchronize(ApplicationStartInfo.TargetApplicationFolder);

                System.Diagnostics.Process.Start(ApplicationStartInfo.TargetApplication);
            }
		}
	}
}
