/*
 * Drives the main window through its private fields and handlers, found by name with Modal,
 * against a throwaway repository from TestRepository. The tests cover the captions and information
 * pane, how the Start Center lists and groups applications, the options dialog, settings that
 * carry over to the next start (reread with Settings.Default.Reload after closing), the tray,
 * quitting, help and the About and system information dialogs. Modal.Answer returns a chosen
 * result for each dialog shown while its action runs and yields the texts those dialogs showed.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SmartLauncher.Properties;
using Xunit;

namespace SmartLauncher.Tests
{
    /// <summary>
    /// The main window: the Start Center, the information pane, the tray menu and the dialogs.
    /// </summary>
    public class MainFormTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test and calls Dispose after it, so every test gets
        /// its own repository.
        /// </summary>
        private readonly TestRepository repository = new TestRepository();

        public void Dispose()
        {
            repository.Dispose();
        }

        [Fact]
        public void MainWindowShowsTheCaptionAndThisMachinesInformationThatViewInfoHides()
        {
            MainForm form = TestRepository.OpenMainForm();

            // Fields are read by their designer names, so renaming a control breaks these tests.
            WinAppCS.PaneCaption caption = Modal.Field<WinAppCS.PaneCaption>(form, "myCaption");
            Panes.PaneInformation pane = Modal.Field<Panes.PaneInformation>(form, "InformationPane");
            Assert.Equal("Application Start Center", caption.Text);
            Assert.True(pane.Visible);
            Assert.Equal("Application Information", pane.Caption);
            Assert.Equal(Environment.MachineName, pane.Controls.Find("lblMachine", true)[0].Text);
            Assert.Equal(repository.Local, pane.Controls.Find("lblLocalRepository", true)[0].Text);
            // The pane lower-cases RepositoryHome, so this holds only while repository.Remote has
            // no capitals.
            Assert.Equal(repository.Remote, pane.Controls.Find("lblRemoteRepository", true)[0].Text);

            Modal.Field<ToolStripMenuItem>(form, "mnuInfo").PerformClick();
            Assert.False(pane.Visible);
            Modal.Field<ToolStripMenuItem>(form, "mnuInfo").PerformClick();
            Assert.True(pane.Visible);

            // The Update Center's caption is active and looks different.
            Bitmap inactive = new Bitmap(caption.Width, caption.Height);
            caption.DrawToBitmap(inactive, caption.ClientRectangle);
            Modal.Call(form, "mnuUpdateCenter_Click", null, EventArgs.Empty);
            Bitmap active = new Bitmap(caption.Width, caption.Height);
            caption.DrawToBitmap(active, caption.ClientRectangle);
            Assert.Equal("Application Update Center", caption.Text);
            Assert.NotEqual(inactive.GetPixel(2, 2), active.GetPixel(2, 2));
        }

        [Fact]
        public void StartCenterListsTheApplicationsByFolderWithTheirIconsAndTheTrayRunMenuHoldsThem()
        {
            // readme.txt is not an application and root.exe lies outside any sub-folder;
            // RepositoryEngine.Scan with applicationsOnly drops both, leaving two.
            TestRepository.Write(repository.Local, "office/writer.exe", "w", TestRepository.OldDate);
            TestRepository.Write(repository.Local, "office/readme.txt", "r", TestRepository.OldDate);
            TestRepository.Write(repository.Local, "tools/notes.exe", "n", TestRepository.OldDate);
            TestRepository.Write(repository.Local, "root.exe", "launcher's own file", TestRepository.OldDate);

            MainForm form = TestRepository.OpenMainForm();

            ListView list = Modal.Field<ListView>(form, "myList");
            // Items and groups are sorted here because only their content is asserted, not their
            // order.
            Assert.Equal(new[] { "notes", "writer" }, list.Items.Cast<ListViewItem>().Select(i => i.Text).OrderBy(t => t));
            Assert.Equal(new[] { "/office", "/tools" }, list.Groups.Cast<ListViewGroup>().Select(g => g.Header).OrderBy(h => h));
            foreach (ListViewItem item in list.Items)
            {
                // Each item's image index must be valid in both lists, 16 pixels wide for small
                // icons and 32 for large.
                Assert.Equal(16, list.SmallImageList.Images[item.ImageIndex].Width);
                Assert.Equal(32, list.LargeImageList.Images[item.ImageIndex].Width);
            }
            ToolStripMenuItem run = Modal.Field<ToolStripMenuItem>(form, "popupRun");
            Assert.Equal("writer", ((ToolStripMenuItem)run.DropDownItems["/office"]).DropDownItems[0].Text);
            Assert.Equal("notes", ((ToolStripMenuItem)run.DropDownItems["/tools"]).DropDownItems[0].Text);
            Assert.Equal("2 applications found in the local repository", Modal.Field<ToolStripStatusLabel>(form, "myStatusText").Text);

            Settings.Default.GroupApplications = false;
            // With grouping off, reloading the list shows no groups; column 3 then holds folder
            // and file name, "/office\writer.exe".
            Modal.Call(form, "mnuLaunchpad_Click", null, EventArgs.Empty);
            Assert.Empty(list.Groups);
            Assert.Contains(list.Items.Cast<ListViewItem>(), i => i.SubItems[3].Text == "/office\\writer.exe");
        }

        [Fact]
        public void OptionsOkSavesTheSixSettingsForTheNextStartAndCancelSavesNothing()
        {
            // The five boxes flip, and chkAutomaticBackup goes to Indeterminate, making the six
            // settings of the test name.
            string[] boxes = { "chkHideWhenMinimized", "chkConfirmExit", "chkGroupApplications", "chkUpdatedOnStart", "chkUpdateOnLaunch" };
            Func<Form, DialogResult> toggle = dialog =>
            {
                foreach (string box in boxes)
                {
                    CheckBox check = Modal.Field<CheckBox>(dialog, box);
                    check.Checked = !check.Checked;
                }
                Modal.Field<CheckBox>(dialog, "chkAutomaticBackup").CheckState = CheckState.Indeterminate;
                return DialogResult.None;
            };
            MainForm form = TestRepository.OpenMainForm();

            // After Cancel, a reload still finds HideWhenMinimized false and AutomaticBackup
            // Checked, the values the test expects before any change.
            Modal.Answer(dialog => { toggle(dialog); return DialogResult.Cancel; }, () => Modal.Call(form, "mnuOptions_Click", null, EventArgs.Empty));
            Settings.Default.Reload();
            Assert.False(Settings.Default.HideWhenMinimized);
            Assert.Equal(CheckState.Checked, Settings.Default.AutomaticBackup);

            // OK is clicked inside the answer so the dialog runs its own save before returning.
            Modal.Answer(dialog => { toggle(dialog); Modal.Field<Button>(dialog, "btOK").PerformClick(); return DialogResult.OK; }, () => Modal.Call(form, "mnuOptions_Click", null, EventArgs.Empty));
            Settings.Default.Reload();
            // Each value is the flip of its start: UpdateOnStart and the others true,
            // GroupApplications false.
            Assert.True(Settings.Default.HideWhenMinimized);
            Assert.True(Settings.Default.ConfirmExit);
            Assert.False(Settings.Default.GroupApplications);
            Assert.Equal(CheckState.Indeterminate, Settings.Default.AutomaticBackup);
            Assert.True(Settings.Default.UpdateOnStart);
            Assert.True(Settings.Default.UpdateOnLaunch);
        }

        [Fact]
        public void TheViewTheBarsThePaneAndTheModeComeBackAtTheNextStart()
        {
            MainForm form = TestRepository.OpenMainForm();
            // Closing the form saves the view and bars; Reload then rereads them as a new start
            // would.
            Modal.Field<ToolStripMenuItem>(form, "mnuViewList").PerformClick();
            Modal.Field<ToolStripMenuItem>(form, "mnuInfo").PerformClick();
            Modal.Field<ToolStripMenuItem>(form, "mnuToolbar").PerformClick();
            form.Close();
            Settings.Default.Reload();

            form = TestRepository.OpenMainForm();
            Assert.Equal(View.List, Modal.Field<ListView>(form, "myList").View);
            Assert.True(Modal.Field<ToolStripMenuItem>(form, "mnuViewList").Checked);
            Assert.False(Modal.Field<Panes.PaneInformation>(form, "InformationPane").Visible);
            Assert.False(Modal.Field<ToolStrip>(form, "myToolbar").Visible);
            // The status bar, untouched, stays visible.
            Assert.True(Modal.Field<StatusStrip>(form, "myStatusbar").Visible);

            Modal.Field<ToolStripMenuItem>(form, "mnuModeBasic").PerformClick();
            form.Close();
            Settings.Default.Reload();

            form = TestRepository.OpenMainForm();
            Assert.True(Modal.Field<ToolStripMenuItem>(form, "mnuModeBasic").Checked);
            Assert.False(Modal.Field<ToolStripMenuItem>(form, "mnuEdit").Visible);
            // The toolbar, hidden and saved so before, is expected visible again after choosing
            // Basic mode, which also hides the Edit menu.
            Assert.True(Modal.Field<ToolStrip>(form, "myToolbar").Visible);
        }

        [Fact]
        public void MinimizingPutsTheLauncherInTheTrayAndRestoreBringsItBack()
        {
            Settings.Default.HideWhenMinimized = true;
            MainForm form = TestRepository.OpenMainForm();

            form.WindowState = FormWindowState.Minimized;
            // Hiding into the tray is checked with WaitFor rather than at once.
            Assert.True(TestRepository.WaitFor(() => !form.Visible, 5));
            Assert.True(Modal.Field<NotifyIcon>(form, "mySystray").Visible);

            Modal.Field<ToolStripMenuItem>(form, "popupRestore").PerformClick();
            Assert.True(TestRepository.WaitFor(() => form.Visible && form.WindowState == FormWindowState.Normal, 5));
            Assert.False(Modal.Field<NotifyIcon>(form, "mySystray").Visible);

        }

        [Fact]
        public void SavedInTheTrayTheNextStartComesUpThereAndRestoreGivesAWorkingWindow()
        {
            Settings.Default.HideWhenMinimized = true;
            // A saved Minimized state together with HideWhenMinimized makes the next start come up
            // in the tray only.
            Settings.Default.WindowState = FormWindowState.Minimized;
            MainForm form = TestRepository.OpenMainForm();
            Assert.True(TestRepository.WaitFor(() => !form.Visible, 5));
            Assert.True(Modal.Field<NotifyIcon>(form, "mySystray").Visible);

            Modal.Field<ToolStripMenuItem>(form, "popupRestore").PerformClick();
            // Switching centers right after restoring must leave a normal window that is visible
            // and shown in the taskbar.
            Modal.Field<ToolStripMenuItem>(form, "mnuUpdateCenter").PerformClick();

            Assert.True(TestRepository.WaitFor(() => form.Visible && form.WindowState == FormWindowState.Normal && form.ShowInTaskbar, 5));
            Assert.Equal("Application Update Center", Modal.Field<WinAppCS.PaneCaption>(form, "myCaption").Text);
        }

        [Fact]
        public void QuittingAsksFirstWithConfirmExit()
        {
            Settings.Default.ConfirmExit = true;
            MainForm form = TestRepository.OpenMainForm();

            // Answering No records the one question shown and leaves the window open.
            var said = Modal.Answer(dialog => DialogResult.No, () => Modal.Field<ToolStripMenuItem>(form, "mnuQuit").PerformClick());
            Assert.Equal(new[] { "Are you sure you want to quit the application" }, said);
            Assert.True(form.Visible);

            // Answering Yes closes and disposes the form.
            Modal.Answer(dialog => DialogResult.Yes, () => Modal.Field<ToolStripMenuItem>(form, "mnuQuit").PerformClick());
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void HelpOpensTheHelpFileThatExists()
        {
            // The recording stub appends "ran " plus its arguments and a newline beside itself, so
            // a start with no arguments leaves "ran " and one newline.
            string help = TestRepository.App(Path.Combine(repository.Home, "help/help.exe"), "help");
            Settings.Default["HelpFile"] = help;
            MainForm form = TestRepository.OpenMainForm();

            ToolStripMenuItem showHelp = Modal.Field<ToolStripMenuItem>(form, "mnuShowHelp");
            // The help item is available because the file exists.
            Assert.True(showHelp.Available);
            showHelp.PerformClick();
            Assert.Equal("ran " + Environment.NewLine, TestRepository.Ran(help));
        }

        [Fact]
        public void AboutOpensAndClosesAndSystemInfoShowsTheReport()
        {
            MainForm form = TestRepository.OpenMainForm();
            string report = null;

            var said = Modal.Answer(dialog => DialogResult.OK, () => Modal.Call(form, "mnuAbout_Click", null, EventArgs.Empty));
            Assert.Equal(new[] { "About SmartLauncher" }, said);
            // The report is read from the open dialog before it is answered.
            Modal.Answer(dialog => { report = dialog.Controls.Find("txtReport", true)[0].Text; return DialogResult.OK; }, () => Modal.Call(form, "mnuSysInfo_Click", null, EventArgs.Empty));
            Assert.Contains("Machine: " + Environment.MachineName, report);
            Assert.Contains("Local repository: " + repository.Local, report);
            Assert.Contains("Remote repository: " + repository.Remote, report);
            // Both dialogs must be closed once answered, leaving no modal form open.
            Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f.Modal);
        }
    }
}
