/*
 * Tests comparison and synchronization between a local and a remote repository that the
 * constructor lays out. Tests call SyncEngine and RepositoryEngine directly or go through the main
 * form's Update Center and DoUpdateDialog. Results are read from static members such as
 * SyncEngine.Files and RepositoryEngine.Files, so Compare or Scan has to run before they are read.
 * Some tests change Settings.Default before acting.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using SmartLauncher.Properties;
using Xunit;

namespace SmartLauncher.Tests
{
    /// <summary>
    /// The Update Center and the sync engine, on repositories laid out by each test.
    /// </summary>
    public class SyncTests : IDisposable
    {
        private readonly TestRepository repository = new TestRepository();

        /// <summary>
        /// The layout gives one file of each kind: same.exe is equal on both sides, changed.exe is
        /// newer on the share, added.exe exists only on the share, gone.exe exists only locally,
        /// and root.exe sits at the share's top level, where the tests below show it is neither
        /// listed nor copied.
        /// </summary>
        public SyncTests()
        {
            TestRepository.Write(repository.Local, "app/same.exe", "same", TestRepository.OldDate);
            TestRepository.Write(repository.Remote, "app/same.exe", "same", TestRepository.OldDate);
            TestRepository.Write(repository.Local, "app/changed.exe", "old", TestRepository.OldDate);
            TestRepository.Write(repository.Remote, "app/changed.exe", "new", TestRepository.NewDate);
            TestRepository.Write(repository.Remote, "app/added.exe", "added", TestRepository.NewDate);
            TestRepository.Write(repository.Local, "gone/gone.exe", "gone", TestRepository.OldDate);
            TestRepository.Write(repository.Remote, "root.exe", "launcher's own file", TestRepository.NewDate);
        }

        public void Dispose()
        {
            repository.Dispose();
        }

        private string Local(string relativePath)
        {
            return File.ReadAllText(Path.Combine(repository.Local, relativePath));
        }

        [Fact]
        public void UpdateCenterListsEveryFileWithItsActionAndOffersUpdateOnlyWhenSomethingIsToDo()
        {
            MainForm form = TestRepository.OpenMainForm();
            Modal.Call(form, "mnuUpdateCenter_Click", null, EventArgs.Empty);

            ListView list = Modal.Field<ListView>(form, "myList");
            // The entries are sorted so that the check does not depend on the list's order;
            // root.exe does not appear among them.
            Assert.Equal(new[] { "added.exe Copy", "changed.exe Copy", "gone.exe Delete", "same.exe None" },
                list.Items.Cast<ListViewItem>().Select(i => i.Text + " " + i.SubItems[1].Text).OrderBy(t => t));
            Assert.Equal("4 files found (Copy: 2, Delete: 1, None: 1)", Modal.Field<ToolStripStatusLabel>(form, "myStatusText").Text);
            Assert.True(Modal.Field<ToolStripButton>(form, "btnUpdate").Enabled);

            // Once both sides are made equal, the refreshed list holds no work, so the Update
            // button and menu item are disabled.
            File.Delete(Path.Combine(repository.Local, "gone/gone.exe"));
            File.Delete(Path.Combine(repository.Remote, "app/added.exe"));
            File.Copy(Path.Combine(repository.Remote, "app/changed.exe"), Path.Combine(repository.Local, "app/changed.exe"), true);
            Modal.Call(form, "mnuUpdateCenter_Click", null, EventArgs.Empty);
            Assert.False(Modal.Field<ToolStripButton>(form, "btnUpdate").Enabled);
            Assert.False(Modal.Field<ToolStripMenuItem>(form, "mnuUpdate").Enabled);
        }

        [Fact]
        public void UpdateAsksForABackupThenCopiesDeletesShowsProgressAndTheShortcutsFollow()
        {
            // Indeterminate makes the update ask whether to back up first instead of deciding by
            // itself.
            Settings.Default.AutomaticBackup = CheckState.Indeterminate;
            MainForm form = TestRepository.OpenMainForm();
            Modal.Call(form, "mnuUpdateCenter_Click", null, EventArgs.Empty);
            ToolStripStatusLabel status = Modal.Field<ToolStripStatusLabel>(form, "myStatusText");
            ToolStripProgressBar progress = Modal.Field<ToolStripProgressBar>(form, "myStatusProgress");
            int shownSteps = 0;
            // Counts each ProcessRun event at which the status text and the progress value already
            // equal the event's message and counter.
            OnProcessRunDelegate watch = (sender, e) => shownSteps += status.Text == e.Message && progress.Value == e.Counter ? 1 : 0;
            SyncEngine.ProcessRun += watch;
            try
            {
                var said = Modal.Answer(dialog => DialogResult.Yes, () => Modal.Call(form, "mnuUpdate_Click", null, EventArgs.Empty));
                Assert.Equal(new[] { "Would you like to backup your repository first?" }, said);
            }
            finally
            {
                // ProcessRun is static, so the handler is removed in finally to keep it from
                // outliving this test even if the update throws.
                SyncEngine.ProcessRun -= watch;
            }

            // Four back-up steps and four synchronization steps.
            Assert.Equal(8, shownSteps);
            Assert.Equal("new", Local("app/changed.exe"));
            Assert.Equal("added", Local("app/added.exe"));
            Assert.False(Directory.Exists(Path.Combine(repository.Local, "gone")));
            Assert.False(File.Exists(Path.Combine(repository.Local, "root.exe")));
            Assert.True(File.Exists(Path.Combine(repository.Programs, "SmartLauncher/app/added.lnk")));
            Assert.False(Directory.Exists(Path.Combine(repository.Programs, "SmartLauncher/gone")));
            // The second Compare after the update finds same.exe, changed.exe and added.exe equal;
            // gone.exe was deleted locally and root.exe was never copied.
            Assert.Equal("3 files found (Copy: 0, Delete: 0, None: 3)", Modal.Field<ToolStripStatusLabel>(form, "myStatusText").Text);
        }

        [Fact]
        public void AFailedCopyRestoresTheBackupAndRemovesTheNewFiles()
        {
            TestRepository.Write(repository.Remote, "app/zed.exe", "zed", TestRepository.NewDate);
            Assert.Equal(4, SyncEngine.Compare(repository.Local + "\\", true));
            // added.exe and changed.exe are copied before the copy of zed.exe fails.
            File.Delete(Path.Combine(repository.Remote, "app/zed.exe"));

            // The failure surfaces as an exception, and the local repository must end as it was
            // before the call.
            Assert.ThrowsAny<Exception>(() => SyncEngine.Synchronize(true));

            Assert.Equal("old", Local("app/changed.exe"));
            Assert.False(File.Exists(Path.Combine(repository.Local, "app/added.exe")));
            Assert.Equal("gone", Local("gone/gone.exe"));
        }

        [Fact]
        public void CompareFindsNothingWhenTheShareIsOfflineRejectsOutsidePathsAndCanDropUnchangedFiles()
        {
            // A path outside the local repository is rejected.
            Assert.Throws<ArgumentException>(() => SyncEngine.Compare(repository.Remote + "\\", true));

            // With false, the assertion below shows that no unchanged entry is kept in Files.
            Assert.Equal(3, SyncEngine.Compare(repository.Local + "\\app\\", false));
            Assert.DoesNotContain(SyncEngine.Files.Values, item => item.Action == SyncActions.None);

            // Pointing RepositoryHome at a folder that does not exist makes Compare find nothing
            // and empty Files, rather than marking every local file for deletion.
            Settings.Default["RepositoryHome"] = Path.Combine(repository.Home, "offline");
            Assert.Equal(0, SyncEngine.Compare(repository.Local + "\\", true));
            Assert.Empty(SyncEngine.Files);
        }

        [Fact]
        public void ABackgroundScanKeepsItsFilesWhileTheWindowsThreadScansTheLocalRepository()
        {
            string[] remote = null;
            ManualResetEvent scanned = new ManualResetEvent(false), localScanned = new ManualResetEvent(false);
            // The background thread scans with false, the share, and signals when done; it reads
            // Files only after the main thread has scanned with true, the local side.
            Thread background = new Thread(() =>
            {
                RepositoryEngine.Scan(false, false);
                scanned.Set();
                localScanned.WaitOne();
                remote = RepositoryEngine.Files.Keys.ToArray();
            });
            background.Start();
            scanned.WaitOne();

            RepositoryEngine.Scan(true, false);
            localScanned.Set();
            background.Join();

            // Each thread still sees its own scan, keyed by slash-separated relative paths, so the
            // local scan did not overwrite the background thread's result.
            Assert.Equal(new[] { "/app/added.exe", "/app/changed.exe", "/app/same.exe", "/root.exe" }, remote);
            Assert.Equal(new[] { "/app/changed.exe", "/app/same.exe", "/gone/gone.exe" }, RepositoryEngine.Files.Keys);
        }

        [Fact]
        public void TheUpdateDialogAppliesTheChangesWhenAcceptedAndLeavesThemWhenDeclined()
        {
            Assert.Equal(3, SyncEngine.Compare(repository.Local + "\\", true));
            using (DoUpdateDialog dialog = new DoUpdateDialog())
            {
                // The callback clicks No inside the dialog, which leaves the local files
                // unchanged.
                Modal.Answer(form => { Modal.Field<Button>(form, "btNo").PerformClick(); return DialogResult.No; }, () => dialog.ShowDialog());
            }
            Assert.Equal("old", Local("app/changed.exe"));

            using (DoUpdateDialog dialog = new DoUpdateDialog())
            {
                // Yes applies the compared changes, and the shortcuts are updated along with them.
                Modal.Answer(form => { Modal.Field<Button>(form, "btYes").PerformClick(); return DialogResult.Yes; }, () => dialog.ShowDialog());
            }
            Assert.Equal("new", Local("app/changed.exe"));
            Assert.False(Directory.Exists(Path.Combine(repository.Local, "gone")));
            Assert.True(File.Exists(Path.Combine(repository.Programs, "SmartLauncher/app/added.lnk")));
        }
    }
}
