/*
 * Runs the launcher's main window, which lists locally installed applications, compares them with
 * a repository and lets the user launch, update and drag them. MainForm_Load formats the title and
 * tooltips, applies persisted settings, sets the user-experience mode, fills the Start Center list
 * and builds the recent-items slots, in that order. The two views, Start Center and Update Center,
 * share one ListView and rebuild its columns each time. btnLaunchpad.Checked records which view is
 * showing. Every launch path ends in RunApp, which starts the program, updates the MruList and
 * redraws the recent-items menu, toolbar and tray slots. SyncEngine's progress events drive the
 * status bar while a synchronisation runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using SmartLauncher.Properties;

namespace SmartLauncher {
    public partial class MainForm : Form {
        // ----- Attributes -----------------------------------------------------------------------
        MruList mru = new MruList();
        // ----------------------------------------------------------------------------------------

        // ----- Constructors ---------------------------------------------------------------------
        public MainForm() {
            InitializeComponent();
            // The three SyncEngine events drive the status text and progress bar while
            // SyncEngine.Synchronize runs from mnuUpdate_Click.
            SyncEngine.ProcessRun += new OnProcessRunDelegate(ProcessRun);
            SyncEngine.ProcessStart += new OnProcessStartDelegate(ProcessStart);
            SyncEngine.ProcessStop += new OnProcessStopDelegate(ProcessStop);

            // Initialisations 
            myList.SmallImageList = IconEngine.SmallImageList;
            myList.LargeImageList = IconEngine.LargeImageList;
            // The same application icon serves the About label, the window and the tray icon.
            btnAbout.Image = IconEngine.GetApplicationIcon().ToBitmap();

            Icon = IconEngine.GetApplicationIcon();
            mySystray.Icon = Icon;
            // A window restored as minimised starts without a taskbar button. popupRestore_Click
            // turns the button back on. It is set here, before the window exists: Mono recreates a
            // shown window for it, and a start minimised in Load then waits for the old one forever.
            ShowInTaskbar = (Settings.Default.WindowState != FormWindowState.Minimized);
        }
        // ----------------------------------------------------------------------------------------
        void ProcessStop(object sender, ProcessEventArgs e) {
            // Resets the bar to zero once a process reports it has stopped; Refresh repaints at
            // once instead of waiting for the message loop.
            myStatusText.Text = e.Message;
            myStatusProgress.Value = 0;
            myStatusbar.Refresh();
        }
        // ----------------------------------------------------------------------------------------
        void ProcessStart(object sender, ProcessEventArgs e) {
            myStatusText.Text = e.Message;
            // Value is reset before Maximum changes, so the bar starts empty for the new run
            // whatever the previous count was.
            myStatusProgress.Value = 0;
            myStatusProgress.Maximum = e.Counter;
            myStatusbar.Refresh();
        }
        // ----------------------------------------------------------------------------------------
        void ProcessRun(object sender, ProcessEventArgs e) {
            myStatusText.Text = e.Message;
            // Counter must lie between zero and the Maximum set by the last ProcessStart, or the
            // progress bar's Value setter throws.
            myStatusProgress.Value = e.Counter;
            myStatusbar.Refresh();
        }
        // ----------------------------------------------------------------------------------------

        private void MainForm_Load(object sender, EventArgs e) {
            // Construct the title
            System.Version v = new Version(Application.ProductVersion);
            Text = string.Format(Text, Settings.Default.ShellHome, v.Major, v.Minor, v.Build, v.Revision);

            // Construct the About Bubble 
            btnAbout.ToolTipText = string.Format(btnAbout.ToolTipText, Settings.Default.ShellHome);

            // Construct the System Tray Text
            mySystray.Text = Settings.Default.ShellHome;

            // mnuViewXXX_Click casts the clicked item's Tag to View, so these tags must be in
            // place before any view item can be clicked.
            mnuViewLarge.Tag = View.LargeIcon;
            mnuViewSmall.Tag = View.SmallIcon;
            mnuViewTile.Tag = View.Tile;
            mnuViewList.Tag = View.List;
            mnuViewDetail.Tag = View.Details;

            // Construct the logged on user tip
            myUser.Text = string.Format("{0}\\{1}@{2}", SystemInformation.UserDomainName, SystemInformation.UserName, SystemInformation.ComputerName);

            // Check for optional options
            mnuOptions.Visible = Settings.Default.ShowOptions;
            // The tray popup follows the same option flag as the Edit menu item, though
            // SetUserExperience later overrides it in basic mode.
            popupOptions.Visible = Settings.Default.ShowOptions;

            // Check for optional about
            mnuAbout.Visible = Settings.Default.ShowAbout;

            // Check for optional menus
            bool showHelp = Settings.Default.HelpFile != null && Settings.Default.HelpFile.Trim().Length > 0 && File.Exists(Settings.Default.HelpFile);
            // Help shows only when HelpFile is non-null, not blank after trimming and names an
            // existing file.
            mnuShowHelp.Visible = showHelp;
            // The Help menu itself is hidden when it would hold neither Help nor About.
            mnuHelp.Visible = showHelp || Settings.Default.ShowAbout;

            // Remove the About button if not visible
            if (!Settings.Default.ShowAbout) {
                // Unhooking the handlers makes the toolbar About label inert; popupAbout still
                // reaches mnuAbout_Click, which checks ShowAbout again and does nothing.
                btnAbout.ToolTipText = null;
                btnAbout.MouseEnter -= btnAbout_MouseEnter;
                btnAbout.MouseLeave -= btnAbout_MouseLeave;
                btnAbout.Click -= mnuAbout_Click;
            }

            // Load the settings
            LoadSettings();

            // Configure the User Experience mode
            SetUserExperience(Settings.Default.BasicMode);
            // LoadSettings has already run, so in basic mode the mode set just above hides the
            // restored pane and forces the bars on.
            mnuUserExperience.Visible = Settings.Default.UserExperience;
            // The mode submenu and its separator share one flag, so the View menu never keeps a
            // stray separator.
            toolStripMenuItem6.Visible = Settings.Default.UserExperience;

            // Start the application
            mnuLaunchpad_Click(null, null);

            // Update the MRU list
            UpdateMruList();

            // Update Time
            myTimer_Tick(null, null);
        }

        /// <summary>
        /// mnuQuit and popupQuit both reach this handler through Close. A No answer cancels and
        /// returns before SaveSettings, so nothing is persisted.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e) {
            // Confirm quit
            if (Settings.Default.ConfirmExit) {
                // Only a No cancels; any other result falls through to saving and closing.
                if (MessageBox.Show("Are you sure you want to quit the application", Settings.Default.ShellHome, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) {
                    e.Cancel = true;
                    return;
                }
            }

            SaveSettings();
            // The tray icon goes with the window, while the display is still there.
            mySystray.Visible = false;
        }

        private void MainForm_Resize(object sender, EventArgs e) {
            // The window is hidden rather than only minimised. The tray icon, shown only here, is
            // the way back through its double-click or its Restore item. While the icon is shown, a
            // Resize that still finds the window minimized (Mono raises one when Restore shows it
            // again) does not hide it again.
            if (WindowState == FormWindowState.Minimized && Settings.Default.HideWhenMinimized && !mySystray.Visible) {
                Hide();
                mySystray.Visible = true;
            }
        }

        private void mnuQuit_Click(object sender, EventArgs e) {
            // Close raises FormClosing, so the exit confirmation and saving happen there rather
            // than here.
            Close();
        }

        private void mnuAbout_Click(object sender, EventArgs e) {
            if (Settings.Default.ShowAbout) {
                // The dialog is modal, so the main window waits until it closes.
                AboutDialog2 about = new AboutDialog2();
                about.ShowDialog();
            }
        }

        private void mnuInfo_Click(object sender, EventArgs e) {
            // Toggles the check and makes pane and splitter follow it, so the two stay in step.
            mnuInfo.Checked = !mnuInfo.Checked;
            InformationPane.Visible = mnuInfo.Checked;
            splitterInfo.Visible = mnuInfo.Checked;
        }

        private void mnuToolbar_Click(object sender, EventArgs e) {
            // Only the check and the toolbar change here; SaveSettings persists the check, not the
            // control's visibility.
            mnuToolbar.Checked = !mnuToolbar.Checked;
            myToolbar.Visible = mnuToolbar.Checked;
        }

        private void mnuStatusbar_Click(object sender, EventArgs e) {
            mnuStatusbar.Checked = !mnuStatusbar.Checked;
            myStatusbar.Visible = mnuStatusbar.Checked;
        }

        /// <summary>
        /// Shows the Start Center by rescanning the local repository and rebuilding the list and
        /// the tray Run submenu from RepositoryEngine.Files. Update and its button are disabled
        /// because they only make sense after an Update Center comparison.
        /// </summary>
        private void mnuLaunchpad_Click(object sender, EventArgs e) {
            int i = 0;

            // Initialize the control
            myCaption.Text = "Application Start Center";

            myCaption.Active = false;
            mnuLaunchpad.Checked = true;
            mnuUpdateCenter.Checked = false;
            btnLaunchpad.Checked = true;
            btnUpdateCenter.Checked = false;
            mnuUpdate.Enabled = false;
            btnUpdate.Enabled = false;

            // I am working
            Cursor = Cursors.WaitCursor;

            // Scan the local repository
            RepositoryEngine.Scan(true, true);

            // Clear the control
            myList.Items.Clear();
            // Groups and columns are cleared too, since the Update Center uses a different column
            // set.
            myList.Groups.Clear();
            myList.Columns.Clear();
            myList.Columns.Add("colName", "File");
            myList.Columns.Add("colVersion", "Version");
            myList.Columns.Add("colDate", "Date");
            myList.Columns.Add("colFile", "Filename");
            myList.Columns.Add("colSize", "Size");
            // Run entries are rebuilt along with the list; without grouping the submenu stays
            // empty.
            popupRun.DropDownItems.Clear();

            // Fill the control
            foreach (RepositoryItem item in RepositoryEngine.Files.Values) {
                ListViewGroup group;
                ToolStripItem popup;

                if (Settings.Default.GroupApplications) {
                    // Both collections are looked up by FolderName and return null when the key is
                    // absent, so each folder gets one group and one submenu.
                    group = myList.Groups[item.FolderName];
                    if (group == null) {
                        group = myList.Groups.Add(item.FolderName, item.FolderName);
                    }

                    popup = popupRun.DropDownItems[item.FolderName];
                    if (popup == null) {
                        popup = popupRun.DropDownItems.Add(item.FolderName);
                        // Setting Name is what makes the later lookup by FolderName find this
                        // submenu again.
                        popup.Name = item.FolderName;
                    }
                } else {
                    group = null;
                    popup = null;
                }

                // Add the item
                ListViewItem appItem = new ListViewItem(item.ProductName, item.ImageIndex, group);
                appItem.SubItems.Add(item.ProductVersion);
                appItem.SubItems.Add(item.VersionDate.ToString());
                if (Settings.Default.GroupApplications) {
                    appItem.SubItems.Add(item.FileName);
                }
                else {
                    // Without groups the folder is folded into the file column so entries stay
                    // distinguishable, e.g. Tools\edit.exe.
                    appItem.SubItems.Add(item.FolderName + "\\" + item.FileName);
                }
                // Size is divided by 1024 before formatting, and the pattern groups digits with
                // the culture's separator: a quotient of 1205 shows as "1,205 KB".
                appItem.SubItems.Add(String.Format("{0:###,###,##0.##} KB", item.Size / 1024));
                // The absolute path in Tag is what double-click, Enter and drag read back to
                // launch or drag the application.
                appItem.Tag = item.AbsolutePath;
                myList.Items.Add(appItem);

                // For POPUP - Add the item
                if (Settings.Default.GroupApplications) {
                    // Each entry uses the same small-image index as its list item and launches
                    // through popupRun_Click, which reads the Tag set next.
                    ToolStripItem popItem = (popup as ToolStripMenuItem).DropDownItems.Add(item.ProductName, IconEngine.SmallImageList.Images[item.ImageIndex], popupRun_Click);
                    popItem.Tag = item.AbsolutePath;
                }

                i++;
            }

            // Resize the columns
            myList.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);

            // Update the status bar
            myStatusText.Text = string.Format("{0} applications found in the local repository", i);

            // I am ready
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Shows the Update Center: SyncEngine compares the local root with the repository, and
        /// each file is listed under its folder with its planned action. The Copy and Delete counts
        /// decide whether Update is enabled.
        /// </summary>
        private void mnuUpdateCenter_Click(object sender, EventArgs e) {
            // CPT for the summary
            int i = 0, ic = 0, id = 0, iu = 0;

            // Initialize the control
            myCaption.Text = "Application Update Center"; 

            // Unlike the Start Center, this view always groups by folder whatever
            // GroupApplications says, and its items carry no Tag.
            myCaption.Active = true;
            mnuLaunchpad.Checked = false;
            mnuUpdateCenter.Checked = true;
            btnLaunchpad.Checked = false;
            btnUpdateCenter.Checked = true;

            // I am working
            Cursor = Cursors.WaitCursor;

            // Scan the repository
            SyncEngine.Compare(ApplicationStartInfo.LocalRoot + "\\", true);

            // Clear the control
            myList.Items.Clear();
            myList.Groups.Clear();
            myList.Columns.Clear();
            myList.Columns.Add("colName", "Filename");
            myList.Columns.Add("colAction", "Action");
            myList.Columns.Add("colSize", "Size");

            // Fill the control
            foreach (SyncItem item in SyncEngine.Files.Values) {

                ListViewGroup group = myList.Groups[item.FolderName];
                if (group == null) {
                    group = myList.Groups.Add(item.FolderName, item.FolderName);
                }

                ListViewItem lvItem = new ListViewItem(item.FileName, item.ImageIndex, group);
                myList.Items.Add(lvItem);
                lvItem.SubItems.Add(item.Action.ToString());
                lvItem.SubItems.Add(String.Format("{0:###,###,##0.##} KB", item.Size / 1024));

                i++;

                // Copy is blue, Delete red and None black. Any other action gets white on red and
                // counts only towards the total. With 3 Copy, 1 Delete and 5 None the status reads
                // "9 files found (Copy: 3, Delete: 1, None: 5)".
                switch (item.Action) {
                    case SyncActions.Copy:
                        lvItem.ForeColor = Color.Blue;
                        ic++;
                        break;
                    case SyncActions.Delete:
                        lvItem.ForeColor = Color.Red;
                        id++;
                        break;
                    case SyncActions.None:
                        lvItem.ForeColor = Color.Black;
                        iu++;
                        break;
                    default:
                        lvItem.BackColor = Color.Red;
                        lvItem.ForeColor = Color.White;
                        break;
                }
            }

            // Resize the columns
            myList.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);

            // Update the status bar
            myStatusText.Text = string.Format("{0} files found (Copy: {1}, Delete: {2}, None: {3})", i, ic, id, iu);

            // Allow synchronisation
            if (ic + id > 0) {
                // Update is offered only when at least one Copy or Delete is pending; files with
                // action None alone leave it disabled.
                btnUpdate.Enabled = true;
                mnuUpdate.Enabled = true;
            } else {
                btnUpdate.Enabled = false;
                mnuUpdate.Enabled = false;
            }

            // I am ready
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// AutomaticBackup is tri-state: Indeterminate asks the user every time, Checked always
        /// backs up and Unchecked never does.
        /// </summary>
        private void mnuUpdate_Click(object sender, EventArgs e) {
            bool backup;
            if (Settings.Default.AutomaticBackup == CheckState.Indeterminate) {
                if (MessageBox.Show("Would you like to backup your repository first?", Properties.Settings.Default.ShellHome, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                    backup = true;
                } else {
                    backup = false;
                }
            } else {
                backup = (Settings.Default.AutomaticBackup == CheckState.Checked);
            }


            // I am working
            Cursor = Cursors.WaitCursor;
            // The progress bar appears only for the synchronisation; the SyncEngine events update
            // it in between.
            myStatusProgress.Visible = true;

            // Do the job
            SyncEngine.Synchronize(backup);
            // The shell step runs after the file sync, so it sees the repository's new contents.
            ShellEngine.Synchronize(ApplicationStartInfo.LocalRoot);

            // The Update Center is then rebuilt from a fresh comparison, which also disables
            // Update once nothing is pending.
            myStatusProgress.Visible = false;

            // Summarize the job
            mnuUpdateCenter_Click(null, null);

            // I am ready
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Acts as a radio group: all five checks are cleared, the sender is checked and its Tag,
        /// set in MainForm_Load, picks the ListView mode.
        /// </summary>
        private void mnuViewXXX_Click(object sender, EventArgs e) {
            // Unset all marks
            mnuViewList.Checked = false;
            mnuViewLarge.Checked = false;
            mnuViewSmall.Checked = false;
            mnuViewTile.Checked = false;
            mnuViewDetail.Checked = false;

            // Set the current view
            (sender as ToolStripMenuItem).Checked = true;

            // Update the associated control
            myList.View = (View)(sender as ToolStripMenuItem).Tag;

            // Column widths are recomputed because switching views can leave Details columns sized
            // for an earlier view.
            myList.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
        }

        private void mnuOptions_Click(object sender, EventArgs e) {
            ConfigDialog form = new ConfigDialog();
            form.ShowDialog();
        }

        private void mnuMru_Click(object sender, EventArgs e) {
            // Shared by the menu, toolbar and tray recent-item slots. UpdateMruList sets each
            // visible slot's Text to the name and its Tag to the path.
            ToolStripItem item= (sender as ToolStripItem);
            string appName = item.Text;
            string appPath = item.Tag.ToString();
            RunApp(appName, appPath);
        }

        private void mnuModeBasic_Click(object sender, EventArgs e) {
            SetUserExperience(true);
        }

        private void mnuModeAdvanced_Click(object sender, EventArgs e) {
            SetUserExperience(false);
        }

        private void mnuShowHelp_Click(object sender, EventArgs e) {
            // Opens the help file with its associated program; MainForm_Load shows this item only
            // when the file exists.
            System.Diagnostics.Process.Start(Settings.Default.HelpFile);
        }

        private void mnuSysInfo_Click(object sender, EventArgs e) {
            // The system information item opens the bug report dialog modally with a new manager.
            BugReportDialog form = new BugReportDialog(new BugReportManager());
            form.ShowDialog();
        }


        /// <summary>
        /// Brings the window back from the tray. Bars and pane are re-shown from their menu checks,
        /// the window returns to Normal, the tray icon is hidden and the taskbar button, turned off
        /// in the constructor or while minimised, comes back.
        /// </summary>
        private void popupRestore_Click(object sender, EventArgs e) {
            Show();

            // Get back the windows states
            myToolbar.Visible = mnuToolbar.Checked;
            myStatusbar.Visible = mnuStatusbar.Checked;
            InformationPane.Visible = mnuInfo.Checked;

            WindowState = FormWindowState.Normal;
            mySystray.Visible = false;
            ShowInTaskbar = true;
        }

        private void mySystray_MouseDoubleClick(object sender, MouseEventArgs e) {
            // Double-clicking the tray icon does exactly what the Restore item does.
            popupRestore_Click(sender, e);
        }

        private void myList_DoubleClick(object sender, EventArgs e) {
            // Only the Start Center launches on double-click: its items hold a path in Tag, while
            // Update Center items have none.
            if (btnLaunchpad.Checked && myList.SelectedItems.Count > 0) {
                // Get the ListBox - selected item and member
                string appName = myList.SelectedItems[0].Text;
                string appPath = myList.SelectedItems[0].Tag.ToString();

                RunApp(appName, appPath);
            }
        }

        private void popupRun_Click(object sender, EventArgs e) {
            // Get the ListBox - selected item and member
            string appName = (sender as ToolStripMenuItem).Text;
            // Tag holds the absolute path set in mnuLaunchpad_Click.
            string appPath = (sender as ToolStripMenuItem).Tag.ToString();

            RunApp(appName, appPath);
        }

        private void myList_KeyDown(object sender, KeyEventArgs e) {
            // Enter runs the selection just as a double-click does.
            if (e.KeyCode == Keys.Enter) {
                e.Handled = false;
                // Enter runs the selection through the double-click handler, so the same view and
                // selection checks apply.
                myList_DoubleClick(sender, e);
            }
        }

        private void myTimer_Tick(object sender, EventArgs e) {
            // The one-second timer keeps these labels current; MainForm_Load calls this once so
            // they are filled before the first tick.
            myStatusDate.Text = DateTime.Now.ToShortDateString();
            myStatusTime.Text = DateTime.Now.ToShortTimeString();
        }

        private void btnAbout_MouseLeave(object sender, EventArgs e) {
            Cursor = Cursors.Default;
        }

        private void btnAbout_MouseEnter(object sender, EventArgs e) {
            // The help cursor marks the About label as clickable while the mouse is over it.
            Cursor = Cursors.Help;
        }

        private void myList_ItemDrag(object sender, ItemDragEventArgs e) {
            // MultiSelect is off, so the first selected item is the dragged one. Update Center
            // items carry no Tag, which gives an empty path, and DragDropApplication drags nothing.
            DragDropApplication(myList.SelectedItems[0].Text, Convert.ToString(myList.SelectedItems[0].Tag));
        }

        /// <summary>
        /// Offers the application's existing shell shortcut as a dragged virtual file. This is
        /// allowed only in the Start Center with AllowShortcuts on, and only when a shortcut
        /// targets the application.
        /// </summary>
        private void DragDropApplication(string applicationName, string applicationPath) {
            if (btnLaunchpad.Checked && Settings.Default.AllowShortcuts) {
                // Scan the link directory
                if (ShellEngine.Shortcuts.Count == 0) {
                    // Shortcuts are scanned lazily, only while the cache is empty, so the first
                    // drag pays for the scan.
                    string ShortcutRoot = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Programs), Settings.Default.ShellHome) + ApplicationStartInfo.LocalRoot.Substring(ApplicationStartInfo.LocalRoot.Length);
                    ShellEngine.Scan(ShortcutRoot);
                }

                // Check the link target
                ShellShortcut shortcut;
                // Shortcuts are keyed by their quoted target, so C:\Apps\tool.exe is looked up as
                // "C:\Apps\tool.exe" with the quotes included.
                string target = string.Format("\"{0}\"", applicationPath);
                if (ShellEngine.Shortcuts.ContainsKey(target)) {
                    // Ok, let's use this as the source for the drag&drop
                    shortcut = ShellEngine.Shortcuts[target];

                    // Do it!
                    byte[] buffer = File.ReadAllBytes(shortcut.LinkPath);
                    // The .lnk file's bytes become the FileContents payload; the descriptor built
                    // next describes it.
                    MemoryStream ms = new MemoryStream(buffer);
                    byte[] filename = Encoding.ASCII.GetBytes(Path.GetFileName(shortcut.LinkPath));
                    byte[] filedescriptor = new byte[336];

                    // Copy filename to filedescriptor
                    filename.CopyTo(filedescriptor, 76);

                    // Attribute
                    filedescriptor[0] = 0x01;
                    // These are fixed descriptor bytes; only the name at offset 76 and the size
                    // bytes vary per drag.
                    filedescriptor[4] = 0x40;
                    filedescriptor[5] = 0x80;

                    // FileSize: low two bytes
                    filedescriptor[72] = (byte) (ms.Length & 0xFF);
                    // A 1500-byte link gives 220 at offset 72 and 5 at offset 73.
                    filedescriptor[73] = (byte) ((ms.Length & 0XFF00) / 256);
                    MemoryStream s = new MemoryStream(filedescriptor);

                    DataObject dragData = new DataObject(); 
                    dragData.SetData("FileGroupDescriptor", s);
                    dragData.SetData("FileContents", ms);
                    // The drag is offered as a link effect only.
                    DoDragDrop(dragData, DragDropEffects.Link);
                }
            }
        }

        /// <summary>
        /// Every launch path ends here. A .lnk is first resolved to its target; a missing target
        /// shows an error and drops the path from the recent list.
        /// </summary>
        private void RunApp(string appName, string appPath) {
            // Resolve target
            if (Path.GetExtension(appPath).ToLower() == ".lnk") {
                // Only the resolved target is checked and launched; appName keeps the caller's
                // display text.
                ShellShortcut shellShortcut = new ShellShortcut(appPath);
                appPath = shellShortcut.Path;
            }

            // Check if new application exists, or not
            if (File.Exists(appPath)) {

                if (Settings.Default.UpdateOnLaunch) {
                    // Check if new application has update(s)
                    Trace.WriteLine(string.Format("EXEC   '{0}' [{1}]", Environment.GetCommandLineArgs()[0].ToLower().Replace(".vshost", ""), appPath));
                    // With UpdateOnLaunch the launcher starts its own executable with the quoted
                    // target as argument. The path is lowercased and ".vshost" is removed, so
                    // "C:\Apps\Tool.vshost.exe" becomes "c:\apps\tool.exe".
                    Process.Start(Environment.GetCommandLineArgs()[0].ToLower().Replace(".vshost", ""), string.Format("\"{0}\"", appPath));
                } else {
                    Trace.WriteLine(string.Format("EXEC   '{0}'", appPath));
                    Process.Start(appPath);
                }

                // Only a launched application is recorded in the recent list.
                mru.Add(appName, appPath);
            } else {
                MessageBox.Show(string.Format("The application {0} has not been found. Please update your repository.", appName), Settings.Default.ShellHome, MessageBoxButtons.OK, MessageBoxIcon.Error);
                mru.Remove(appPath);
            }
            // The recent slots are redrawn after both outcomes, so an entry that was just removed
            // disappears at once.
            UpdateMruList();
        }

        /// <summary>
        /// Load user settings and apply them to the form contents
        /// </summary>
        private void LoadSettings() {
            // Restore settings
            WindowState = Settings.Default.WindowState;

            // The menu check and the control are set together so they agree before
            // SetUserExperience may force the bars on.
            mnuToolbar.Checked = Settings.Default.ToolbarVisible;
            myToolbar.Visible = Settings.Default.ToolbarVisible;

            mnuStatusbar.Checked = Settings.Default.StatusbarVisible;
            myStatusbar.Visible = Settings.Default.StatusbarVisible;

            mnuInfo.Checked = Settings.Default.InformationVisible;
            InformationPane.Visible = Settings.Default.InformationVisible;

            myList.View = Settings.Default.ViewMode;
            // A ViewMode matching none of the five leaves every view item unchecked.
            if (myList.View == View.Details) {
                mnuViewDetail.Checked = true;
            } else if (myList.View == View.LargeIcon) {
                mnuViewLarge.Checked = true;
            } else if (myList.View == View.List) {
                mnuViewList.Checked = true;
            } else if (myList.View == View.SmallIcon) {
                mnuViewSmall.Checked = true;
            } else if (myList.View == View.Tile) {
                mnuViewTile.Checked = true;
            }
        }

        /// <summary>
        /// Save user settings before quit application.
        /// </summary>
        private void SaveSettings() {
            // Visibility is saved from the menu checks, not from the bars. A bar forced on by
            // basic mode therefore does not overwrite the user's advanced-mode choice.
            Settings.Default.WindowState = this.WindowState;
            Settings.Default.ToolbarVisible = this.mnuToolbar.Checked;
            Settings.Default.StatusbarVisible = this.mnuStatusbar.Checked;
            Settings.Default.InformationVisible = this.mnuInfo.Checked;
            Settings.Default.ViewMode = this.myList.View;
            Settings.Default.Save();
         }

        /// <summary>
        /// Recent items fill slots in order, slot i being the items named mnuMru{i}, btnMru{i} and
        /// popupMru{i}. All remaining slots up to MaxItems are hidden. mru.Items must not outnumber
        /// the named slots, ten of each in the designer.
        /// </summary>
        private void UpdateMruList() {
            int i = 0;

            if (Settings.Default.ShowMRU) {
                // The separators show only when at least one recent item will appear.
                popupSeparator.Visible = mru.Items.Count > 0;
                toolStripSeparator2.Visible = mru.Items.Count > 0;
  
                foreach (MruItem item in mru.Items) {
                    ToolStripItem mnu, btn, pop;
                    // Slots are found by name, so the designer's Name values must keep this exact
                    // pattern.
                    mnu = mnuFile.DropDownItems[string.Format("mnuMru{0}", i)];
                    mnu.Text = item.Filename;
                    mnu.Tag = item.Filepath;
                    mnu.Image = item.SmallIcon.ToBitmap();
                    mnu.Visible = true;

                    btn = myToolbar.Items[string.Format("btnMru{0}", i)];
                    btn.Text = item.Filename;
                    btn.Tag = item.Filepath;
                    btn.Image = item.LargeIcon.ToBitmap();
                    btn.Visible = true;

                    pop = myPopup.Items[string.Format("popupMru{0}", i)];
                    pop.Text = item.Filename;
                    pop.Tag = item.Filepath;
                    pop.Image = item.LargeIcon.ToBitmap();
                    pop.Visible = true;

                    i++;
                }
            } else {
                // With ShowMRU off, i stays at zero and the loop below hides every slot.
                popupSeparator.Visible = false;
                toolStripSeparator2.Visible = false;
            }

            // With three recent items, slots 0 to 2 stay filled and slots 3 up to MaxItems - 1 are
            // hidden.
            while (i < MruList.MaxItems) {
                mnuFile.DropDownItems[string.Format("mnuMru{0}", i)].Visible = false;
                myToolbar.Items[string.Format("btnMru{0}", i)].Visible = false;
                myPopup.Items[string.Format("popupMru{0}", i)].Visible = false;
                i++;
            }
        }

        /// <summary>
        /// Change User Experience
        /// </summary>
        private void SetUserExperience(bool basicMode) {
            // The mode is saved immediately, not only at exit, so a switch from the menu persists
            // even if the window is later closed with a cancelled save.
            Settings.Default.BasicMode = basicMode;
            Settings.Default.Save();

            mnuEdit.Visible = !basicMode;
            mnuLaunchpad.Visible = !basicMode;
            mnuUpdateCenter.Visible = !basicMode;
            toolStripMenuItem1.Visible = !basicMode;
            // Basic mode hides the information pane; advanced mode shows it as mnuInfo says.
            InformationPane.Visible = !basicMode && mnuInfo.Checked;
            splitterInfo.Visible = InformationPane.Visible;
            toolStripMenuItem2.Visible = !basicMode;
            mnuInfo.Visible = !basicMode;
            toolStripMenuItem3.Visible = !basicMode;

            mnuToolbar.Visible = !basicMode;
            mnuStatusbar.Visible = !basicMode;

            // Basic mode forces both bars on, because their menu toggles are hidden. Advanced mode
            // leaves them as they are, so the bars stay shown after leaving basic mode until
            // toggled.
            myToolbar.Visible = basicMode || myToolbar.Visible;
            myStatusbar.Visible = basicMode || myStatusbar.Visible;

            mnuModeBasic.Checked = basicMode;
            mnuModeAdvanced.Checked = !basicMode;

            if (basicMode) {
                popupOptions.Visible = false;
            } else {
                // Advanced mode shows tray Options only when ShowOptions allows it; the separator
                // after it follows.
                popupOptions.Visible = Settings.Default.ShowOptions;
            }
            toolStripMenuItem5.Visible = popupOptions.Visible;

            btnLaunchpad.Visible = !basicMode;
            btnUpdateCenter.Visible = !basicMode;
            toolStripSeparator1.Visible = !basicMode;
            btnUpdate.Visible = !basicMode;
            toolStripSeparator3.Visible = !basicMode;

            // The Update Center buttons are hidden in basic mode, so a window still showing it is
            // switched back to the Start Center.
            if (basicMode && !mnuLaunchpad.Checked) {
                mnuLaunchpad_Click(null, null);
            }
        }
    }
}
