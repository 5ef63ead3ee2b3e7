/*
 * Runs a self-update first, then may attach a size-limited log file listener to Trace. In normal
 * start mode it runs SyncEngine.Compare on the local root, either blocking behind a splash dialog
 * or in the background when connectivity is low, synchronizes any changes and the shell, then runs
 * the main form. In any other start mode it does the same for the target application's folder and
 * then starts that application. The background path shares AsyncCompareInvoker with the callback,
 * which must call EndInvoke on that same delegate.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using SmartLauncher.Properties;

namespace SmartLauncher
{
    internal static class Program
    {
        /// <summary>
        /// Held in a static field so the callback can end the call on the delegate that began it.
        /// </summary>
        private static AsyncCompareInvokerDelegate AsyncCompareInvoker;

        /// <summary>
        /// Stays null unless the low-connectivity background compare was started.
        /// </summary>
        public static IAsyncResult AsyncCompareResult;

        public delegate int AsyncCompareInvokerDelegate(string startPath, bool keepUnchanged);

        [STAThread]
        private static void Main(string[] args)
        {
            SelfUpdateEngine.Update(Settings.Default.RepositoryHome);

            int changes;

            if (Settings.Default.LogEnabled && ApplicationStartInfo.StartMode == StartModes.Normal)
            {
                // Any failure while setting up logging is swallowed, so the launcher still starts
                // without a log.
                try
                {
                    // The log is named after the executable, so "Launcher.exe" gives
                    // "Launcher.log", a relative path resolved against the current directory.
                    string logFile = string.Format("{0}.log", Path.GetFileNameWithoutExtension(Environment.GetCommandLineArgs()[0]));
                    // LogSize is in kilobytes: a setting of 512 gives a limit of 524288 bytes, and
                    // the L suffix keeps the multiplication 64-bit.
                    FileStreamWithBackup logStream = new FileStreamWithBackup(logFile, Settings.Default.LogSize * 1024L, Settings.Default.LogRotation, FileMode.Append);
                    logStream.CanSplitData = false;
                    TextWriterTraceListenerWithTime listener = new TextWriterTraceListenerWithTime(logStream);
                    Trace.AutoFlush = true;
                    Trace.Listeners.Add(listener);
                }
                catch
                {
                }
            }

            if (ApplicationStartInfo.StartMode == StartModes.Normal)
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                // In normal mode a non-null TargetApplication is taken to be a target that was not
                // found, so the launcher reports it and exits.
                if (ApplicationStartInfo.TargetApplication != null)
                {
                    MessageBox.Show(string.Format("The application '{0}' could not be found.", ApplicationStartInfo.TargetApplication), Settings.Default.ShellHome, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                if (Settings.Default.UpdateOnStart)
                {
                    if (Settings.Default.LowConnectivityAsyncUpdate && SelfUpdateEngine.LowConnectivity)
                    {
                        AsyncCompareInvoker = new AsyncCompareInvokerDelegate(SyncEngine.Compare);
                        // Compare runs on a thread-pool thread, and Main goes straight on to the
                        // main form without waiting for it. The state is this thread's context,
                        // where the callback hands its result on.
                        AsyncCompareResult = AsyncCompareInvoker.BeginInvoke(ApplicationStartInfo.LocalRoot + "\\", true, new AsyncCallback(AsyncCompareCallback), new WindowsFormsSynchronizationContext());
                    }
                    else
                    {
                        SplashDialog splash = new SplashDialog();
                        splash.Show();
                        // Refresh paints the splash now, because Compare blocks this thread before
                        // any message loop runs.
                        splash.Refresh();
                        changes = SyncEngine.Compare(ApplicationStartInfo.LocalRoot + "\\", true);
                        if (changes > 0)
                        {
                            // Only the Checked state asks for a backup; Indeterminate counts as
                            // no.
                            SyncEngine.Synchronize(Settings.Default.AutomaticBackup == CheckState.Checked);
                        }
                        splash.Close();
                    }
                }

                // This also runs while a background compare may still be in progress.
                ShellEngine.Synchronize(ApplicationStartInfo.LocalRoot);
                // Blocks until the main form closes; the callback's posted work runs inside this
                // message loop.
                SingleApplication.Run(new MainForm());
                return;
            }

            try
            {
                changes = SyncEngine.Compare(ApplicationStartInfo.TargetApplicationFolder, false);
            }
            catch
            {
                string message = string.Format("An error occured while updating '{0}'. \n\nPlease contact the helpdesk to get the latest version.", ApplicationStartInfo.TargetApplication);
                // With bug reports enabled, the message is thrown out of Main instead, so the
                // target is never started.
                if (!Settings.Default.SendBugReport)
                {
                    MessageBox.Show(message, Settings.Default.ShellHome, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    throw new InvalidOperationException(message);
                }
                // After the dialog, zero changes lets the existing version of the target still
                // launch.
                changes = 0;
            }

            if (changes > 0)
            {
                SyncEngine.Synchronize(false);
            }

            ShellEngine.Synchronize(ApplicationStartInfo.TargetApplicationFolder);
            Process.Start(ApplicationStartInfo.TargetApplication);
        }

        /// <summary>
        /// This runs on the worker thread that ran Compare, so the result is taken, and the dialog
        /// shown, on the UI thread, once the main form's message loop runs.
        /// </summary>
        private static void AsyncCompareCallback(IAsyncResult result)
        {
            ((SynchronizationContext)result.AsyncState).Post(delegate
            {
                // EndInvoke returns Compare's count and rethrows here, on the UI thread, any
                // exception Compare raised.
                int changes = AsyncCompareInvoker.EndInvoke(result);
                if (changes > 0)
                {
                    DoUpdateDialog updateDialog = new DoUpdateDialog();
                    updateDialog.ShowDialog();
                }
            }, null);
        }
    }
}
