/*
 * Drives the main window. One ListView switches between two views: a launchpad of the applications
 * in the local repository, and an update center that lists the sync action for each file. From
 * these views the form runs a sync or launches an application. A single MruList is mirrored into
 * the File menu, the toolbar and the tray popup. Status text and progress follow events raised by
 * SyncEngine. Layout and mode flags live in Settings.Default: MainForm_Load applies them through
 * LoadSettings and then SetUserExperience, and MainForm_FormClosing writes them back through
 * SaveSettings. The Checked state of btnLaunchpad records which view is showing.
 */
using System;
using System.Windows.Forms;
using SmartLauncher.Properties;

namespace SmartLauncher
{
	public partial class MainForm : Form
	{
		/// <summary>
		/// The one list behind all three sets of recent-item controls; after each change
		/// UpdateMruList rewrites those controls from it.
		/// </summary>
		private MruList mru = new MruList();
		public MainForm()
		{
			InitializeComponent();
			// Static SyncEngine events feed the status bar. The handlers set control properties
			// directly and call Refresh to repaint at once rather than waiting for the message
			// loop.
			SyncEngine.ProcessRun += new OnProcessRunDelegate(ProcessRun);
			SyncEngine.ProcessStart += new OnProcessStartDelegate(ProcessStart);
			SyncEngine.ProcessStop += new OnProcessStopDelegate(ProcessStop);
			myList.SmallImageList = IconEngine.SmallImageList;
			myList.LargeImageList = IconEngine.LargeImageList;
			// This copies the designer icon before the try block replaces this.Icon, so the tray
			// keeps that icon even when Settings.Default.Icon names another one.
			mySystray.Icon = this.Icon;
			// If the named resource is missing, GetObject gives null and ToBitmap throws; if it is
			// not an Icon, the cast throws. Either way the catch falls back to icoSmartLauncher.
			try
			{
				toolStripLabel1.Image = ((System.Drawing.Icon)Resources.ResourceManager.GetObject(Settings.Default.Icon)).ToBitmap();
				this.Icon = ((System.Drawing.Icon)Resources.ResourceManager.GetObject(Settings.Default.Icon));
			}
			catch
			{
				toolStripLabel1.Image = Resources.icoSmartLauncher.ToBitmap();
				this.Icon = Resources.icoSmartLauncher;
			}
		}

		private void ProcessStop(object sender, ProcessEventArgs e)
		{
			this.myStatusText.Text = e.Message;
			this.myStatusProgress.Value = 0;
			this.myStatusbar.Refresh();
		}

		private void ProcessStart(object sender, ProcessEventArgs e)
		{
			this.myStatusText.Text = e.Message;
			this.myStatusProgress.Value = 0;
			// Value is reset to 0 before Maximum changes, so it never sits above the new Maximum.
			this.myStatusProgress.Maximum = e.Counter;
			this.myStatusbar.Refresh();
		}

		private void ProcessRun(object sender, ProcessEventArgs e)
		{
			this.myStatusText.Text = e.Message;
			// Counter must lie between 0 and the Maximum set by the last ProcessStart, or the
			// ProgressBar setter throws ArgumentOutOfRangeException.
			this.myStatusProgress.Value = e.Counter;
			this.myStatusbar.Refresh();
		}

		private void MainForm_Load(object sender, EventArgs e)
		{
			System.Version v = new Version(System.Windows.Forms.Application.ProductVersion);
			this.Text = string.Format(this.Text, Settings.Default.ShellHome, v.Major, v.Minor, v.Build, v.Revision);
			mySystray.Text = Settings.Default.ShellHome;
			lblRemoteRepository.Text = Settings.Default.RepositoryHome.ToLower();
			lblLocalRepository.Text = ApplicationStartInfo.LocalRoot;
			lblUser.Text = Environment.UserDomainName + "\\" + Environment.UserName;
			lblMachine.Text = Environment.MachineName;
			lblCmdLine.Text = Environment.CommandLine;
			// mnuViewXXX_Click casts these Tags back to View, so every item wired to it needs one.
			mnuViewLarge.Tag = View.LargeIcon;
			mnuViewSmall.Tag = View.SmallIcon;
			mnuViewTile.Tag = View.Tile;
			mnuViewList.Tag = View.List;
			mnuViewDetail.Tag = View.Details;
			mnuOptions.Visible = Settings.Default.ShowOptions;
			// LoadSettings must run first: SetUserExperience reads the mnuInfo check state and the
			// bar visibility it restores.
			LoadSettings();
			SetUserExperience(Settings.Default.BasicMode);
			mnuUserExperience.Visible = Settings.Default.UserExperience;
			toolStripMenuItem6.Visible = Settings.Default.UserExperience;
			// The form opens on the launchpad; the handler ignores its arguments, so nulls are
			// fine.
			mnuLaunchpad_Click(null, null);
			UpdateMruList();
		}

		private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Answering No cancels the close and skips saving. Every other close, including one
			// from mnuQuit_Click, saves settings.
			if (Settings.Default.ConfirmExit &&
				MessageBox.Show("Are you sure you want to quit the application",
			                Settings.Default.ShellHome,
			                MessageBoxButtons.YesNo,
			                MessageBoxIcon.Question) == DialogResult.No)
			{
				e.Cancel = true;
				return;
			}
			SaveSettings();
		}

		private void mnuQuit_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void mnuAbout_Click(object sender, EventArgs e)
		{
			SmartLauncher.AboutDialog box = new AboutDialog();
			box.ShowDialog();
		}

		private void mnuInfo_Click(object sender, EventArgs e)
		{
			// The panel and its splitter follow the check state together.
			mnuInfo.Checked = !mnuInfo.Checked;
			panelInfo.Visible = mnuInfo.Checked;
			splitterInfo.Visible = mnuInfo.Checked;
		}

		private void mnuToolbar_Click(object sender, EventArgs e)
		{
			mnuToolbar.Checked = !mnuToolbar.Checked;
			myToolbar.Visible = mnuToolbar.Checked;
		}

		private void mnuStatusbar_Click(object sender, EventArgs e)
		{
			mnuStatusbar.Checked = !mnuStatusbar.Checked;
			myStatusbar.Visible = mnuStatusbar.Checked;
		}

		/// <summary>
		/// Rescans the repository and rebuilds the list with four columns, one row per
		/// RepositoryItem. Update is disabled because this view has no pending actions.
		/// </summary>
		private void mnuLaunchpad_Click(object sender, EventArgs e)
		{
			int counter = 0;
			mnuLaunchpad.Checked = true;
			mnuUpdateCenter.Checked = false;
			btnLaunchpad.Checked = true;
			btnUpdateCenter.Checked = false;
			mnuUpdate.Enabled = false;
			btnUpdate.Enabled = false;
			Cursor = Cursors.WaitCursor;
			RepositoryEngine.Scan(true, true);
			myList.Items.Clear();
			myList.Groups.Clear();
			myList.Columns.Clear();
			myList.Columns.Add("colName", "File");
			myList.Columns.Add("colVersion", "Version");
			myList.Columns.Add("colDate", "Date");
			myList.Columns.Add("colFile", "Filename");
			foreach (RepositoryItem r in RepositoryEngine.Files.Values)
			{
				ListViewGroup g;
				if (Settings.Default.GroupApplications)
				{
					// Groups are keyed by FolderName. The first lookup for a folder returns null,
					// so each folder gets exactly one group.
					g = myList.Groups[r.FolderName];
					if (g == null)
					{
						g = myList.Groups.Add(r.FolderName, r.FolderName);
					}
				}
				else
				{
					g = null;
				}
				var i = new ListViewItem(r.ProductName, r.ImageIndex, g);
				i.SubItems.Add(r.ProductVersion);
				i.SubItems.Add(r.VersionDate.ToString());
				// With grouping on, the group header shows the folder; without it the folder is
				// prefixed, e.g. "Tools\app.exe".
				if (Settings.Default.GroupApplications)
				{
					i.SubItems.Add(r.FileName);
				}
				else
				{
					i.SubItems.Add(r.FolderName + "\\" + r.FileName);
				}
				// The absolute path in Tag is what myList_DoubleClick launches.
				i.Tag = r.AbsolutePath;
				myList.Items.Add(i);
				counter++;
			}
			myList.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
			myStatusText.Text = string.Format("{0} applications found in the local repository", counter);
			Cursor = Cursors.Default;
		}

		private void mnuUpdateCenter_Click(object sender, EventArgs e)
		{
			int counter = 0;
			int copy = 0;
			int delete = 0;
			int none = 0;
			mnuLaunchpad.Checked = false;
			mnuUpdateCenter.Checked = true;
			btnLaunchpad.Checked = false;
			btnUpdateCenter.Checked = true;
			Cursor = Cursors.WaitCursor;
			// Compares the local root, with a trailing backslash, and then lists each SyncItem
			// grouped by folder, coloured and counted by its action.
			SyncEngine.Compare(ApplicationStartInfo.LocalRoot + "\\", true);
			myList.Items.Clear();
			myList.Groups.Clear();
			myList.Columns.Clear();
			myList.Columns.Add("colName", "Filename");
			myList.Columns.Add("colAction", "Action");
			foreach (SyncItem s in SyncEngine.Files.Values)
			{
				ListViewGroup g = myList.Groups[s.FolderName];
				if (g == null)
				{
					g = myList.Groups.Add(s.FolderName, s.FolderName);
				}
				ListViewItem j = new ListViewItem(s.FileName, s.ImageIndex, g);
				myList.Items.Add(j);
				j.SubItems.Add(s.Action.ToString());
				counter++;
				switch (s.Action)
				{
					case SyncActions.Copy:
						j.ForeColor = System.Drawing.Color.Blue;
						copy++;
						break;
					case SyncActions.Delete:
						j.ForeColor = System.Drawing.Color.Red;
						delete++;
						break;
					case SyncActions.None:
						j.ForeColor = System.Drawing.Color.Black;
						none++;
						break;
					// Actions other than these three count only toward the total. With 5 files (2
					// Copy, 1 Delete, 1 None), the fifth shows white on red.
					default:
						j.BackColor = System.Drawing.Color.Red;
						j.ForeColor = System.Drawing.Color.White;
						break;
				}
			}
			myList.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
			myStatusText.Text = string.Format("{0} files found (Copy: {1}, Delete: {2}, None: {3})", counter, copy, delete, none);
			// Update is enabled only when at least one file would be copied or deleted.
			if (copy + delete > 0)
			{
				btnUpdate.Enabled = true;
				mnuUpdate.Enabled = true;
			}
			else
			{
				btnUpdate.Enabled = false;
				mnuUpdate.Enabled = false;
			}
			Cursor = Cursors.Default;
		}

		private void mnuUpdate_Click(object sender, EventArgs e)
		{
			bool backup;
			// AutomaticBackup is three-state: Indeterminate asks the user, Checked backs up,
			// Unchecked does not.
			if (Settings.Default.AutomaticBackup == CheckState.Indeterminate)
			{
				if (MessageBox.Show("Would you like to backup your repository first?", Settings.Default.ShellHome, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					backup = true;
				}
				else
				{
					backup = false;
				}
			}
			else
			{
				backup = Settings.Default.AutomaticBackup == CheckState.Checked;
			}
			Cursor = Cursors.WaitCursor;
			myStatusProgress.Visible = true;
			SyncEngine.Synchronize(backup);
			ShellEngine.Synchronize(ApplicationStartInfo.LocalRoot);
			myStatusProgress.Visible = false;
			// Re-running the compare refreshes the list and re-evaluates whether Update stays
			// enabled.
			mnuUpdateCenter_Click(null, null);
			Cursor = Cursors.Default;
		}

		private void mnuViewXXX_Click(object sender, EventArgs e)
		{
			// Clears every view check, then checks the sender and applies the View stored in its
			// Tag.
			mnuViewList.Checked = false;
			mnuViewLarge.Checked = false;
			mnuViewSmall.Checked = false;
			mnuViewTile.Checked = false;
			mnuViewDetail.Checked = false;
			((ToolStripMenuItem)sender).Checked = true;
			myList.View = (View)((ToolStripMenuItem)sender).Tag;
			myList.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
		}

		private void mnuOptions_Click(object sender, EventArgs e)
		{
			ConfigDialog box = new ConfigDialog();
			box.ShowDialog();
		}

		/// <summary>
		/// Shared by the File menu, toolbar and popup items; each Tag holds the path set by
		/// UpdateMruList.
		/// </summary>
		private void mnuMru_Click(object sender, EventArgs e)
		{
			ToolStripItem file=(ToolStripItem)sender;
			string filename = file.Tag.ToString();
			if (System.IO.File.Exists(filename))
			{
				// Starts this launcher's own executable with the path as its argument: argument 0
				// in lower case with ".vshost" removed. This happens whatever UpdateOnLaunch says.
				System.Diagnostics.Process.Start(System.Environment.GetCommandLineArgs()[0].ToLower().Replace(".vshost", ""), filename);
				mru.Add(file.Text, file.Tag.ToString());
			}
			else
			{
				MessageBox.Show(string.Format("The application {0} has not been found. Please update your repository.", file.Text), Settings.Default.ShellHome, MessageBoxButtons.OK, MessageBoxIcon.Error);
				// A missing file drops its entry, so the redraw below hides its slot.
				mru.Remove(file.Tag.ToString());
			}
			UpdateMruList();
		}
		private void mnuModeBasic_Click(object sender, EventArgs e)
		{
			SetUserExperience(true);
		}

		private void mnuModeAdvanced_Click(object sender, EventArgs e)
		{
			SetUserExperience(false);
		}
		private void popupRestore_Click(object sender, EventArgs e)
		{
			// Undoes MainForm_Resize: the window is shown again and the tray icon is hidden.
			this.Show();
			this.WindowState = FormWindowState.Normal;
			mySystray.Visible = false;
		}

		private void mySystray_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			popupRestore_Click(sender, e);
    }

		private void myList_DoubleClick(object sender, EventArgs e)
		{
			// Only launchpad rows carry a path in Tag, so update-center rows are ignored.
			if (btnLaunchpad.Checked && myList.SelectedItems.Count > 0)
			{
				string filename = myList.SelectedItems[0].Tag.ToString();
				if (System.IO.File.Exists(filename))
				{
					// With UpdateOnLaunch the path goes through this launcher; otherwise the file
					// is started directly.
					if (Settings.Default.UpdateOnLaunch)
					{
						System.Diagnostics.Process.Start(System.Environment.GetCommandLineArgs()[0].ToLower().Replace(".vshost", ""), filename);
					}
					else
					{
						System.Diagnostics.Process.Start(filename);
					}
					mru.Add(myList.SelectedItems[0].Text, filename);
				}
				else
				{
					System.Windows.Forms.MessageBox.Show(string.Format("The application {0} has not been found. Please update your repository.", myList.SelectedItems[0].Text), Settings.Default.ShellHome, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
					mru.Remove(filename);
				}
				UpdateMruList();
			}
		}

		private void myList_KeyDown(object sender, KeyEventArgs e)
		{
			// Enter acts like a double-click.
			if (e.KeyCode == Keys.Enter)
			{
				e.Handled = false;
				myList_DoubleClick(sender, e);
			}
		}
		private void LoadSettings()
		{
			// splitterInfo is not set here; SetUserExperience derives it from panelInfo.
			this.WindowState = Settings.Default.WindowState;
			myToolbar.Visible = Settings.Default.ToolbarVisible;
			mnuToolbar.Checked = Settings.Default.ToolbarVisible;
			myStatusbar.Visible = Settings.Default.StatusbarVisible;
			mnuStatusbar.Checked = Settings.Default.StatusbarVisible;
			panelInfo.Visible = Settings.Default.InformationVisible;
			mnuInfo.Checked = Settings.Default.InformationVisible;
			myList.View = Settings.Default.ViewMode;
			if (myList.View == View.Details)
			{
				mnuViewDetail.Checked = true;
			}
			else if (myList.View == View.LargeIcon)
			{
				mnuViewLarge.Checked = true;
			}
			else if (myList.View == View.List)
			{
				mnuViewList.Checked = true;
			}
			else if (myList.View == View.SmallIcon)
			{
				mnuViewSmall.Checked = true;
			}
			else
			{
				mnuViewTile.Checked = true;
			}
		}
		private void SaveSettings()
		{
			Settings.Default.WindowState = this.WindowState;
			// Check states are saved, not control visibility, so a toolbar forced visible by basic
			// mode does not overwrite the user's choice.
			Settings.Default.ToolbarVisible = mnuToolbar.Checked;
			Settings.Default.StatusbarVisible = mnuStatusbar.Checked;
			Settings.Default.InformationVisible = mnuInfo.Checked;
			Settings.Default.ViewMode = myList.View;
			Settings.Default.Save();
		}
		private void MainForm_Resize(object sender, EventArgs e)
		{
			if (WindowState == FormWindowState.Minimized)
			{
				// Once hidden, the tray icon is the only way back: its Restore item or a
				// double-click.
				if (Settings.Default.HideWhenMinimized)
				{
					this.Hide();
					mySystray.Visible = true;
				}
			}
		}
		/// <summary>
		/// Fills slot n of each control set from item n, looked up by name ("mnuMru0", "btnMru0",
		/// "popupMru0"…), and hides the rest up to MruList.MaxItems. With 3 items, slots 0–2 show.
		/// The designer defines 10 slots per set; a name beyond them looks up null and throws.
		/// </summary>
		private void UpdateMruList()
		{
			int counter = 0;
			popupSeparator.Visible = mru.Items.Count > 0;
			toolStripSeparator2.Visible = mru.Items.Count > 0;
			foreach (MruItem m in mru.Items)
			{
				ToolStripItem i;
				i = mnuFile.DropDownItems["mnuMru" + counter];
				i.Text = m.Filename;
				i.Tag = m.Filepath;
				i.Image = m.SmallIcon.ToBitmap();
				i.Visible = true;
				i = myToolbar.Items["btnMru" + counter];
				i.Text = m.Filename;
				i.Tag = m.Filepath;
				i.Image = m.LargeIcon.ToBitmap();
				i.Visible = true;
				i = myPopup.Items["popupMru" + counter];
				i.Text = m.Filename;
				i.Tag = m.Filepath;
				i.Image = m.LargeIcon.ToBitmap();
				i.Visible = true;
				counter++;
			}
			for (; counter < MruList.MaxItems;counter++)
			{
				mnuFile.DropDownItems["mnuMru" + counter].Visible = false;
				myToolbar.Items["btnMru" + counter].Visible = false;
				myPopup.Items["popupMru" + counter].Visible = false;
			}
		}
		private void SetUserExperience(bool basicMode)
		{
			// The mode is saved at once, separately from SaveSettings.
			Settings.Default.BasicMode = basicMode;
			Settings.Default.Save();
			mnuEdit.Visible = !basicMode;
			mnuLaunchpad.Visible = !basicMode;
			mnuUpdateCenter.Visible = !basicMode;
			toolStripMenuItem1.Visible = !basicMode;
			// Advanced mode shows the information panel as mnuInfo, restored by LoadSettings, says.
			panelInfo.Visible = !basicMode && mnuInfo.Checked;
			splitterInfo.Visible = panelInfo.Visible;
			toolStripMenuItem2.Visible = !basicMode;
			mnuInfo.Visible = !basicMode;
			toolStripMenuItem3.Visible = !basicMode;
			mnuToolbar.Visible = !basicMode;
			mnuStatusbar.Visible = !basicMode;
			// The OR forces the bar visible in basic mode, while advanced mode keeps whatever
			// visibility it already had.
			myToolbar.Visible = basicMode | myToolbar.Visible;
			myStatusbar.Visible = basicMode | myStatusbar.Visible;
			mnuModeBasic.Checked = basicMode;
			mnuModeAdvanced.Checked = !basicMode;
			btnLaunchpad.Visible = !basicMode;
			btnUpdateCenter.Visible = !basicMode;
			toolStripSeparator1.Visible = !basicMode;
			btnUpdate.Visible = !basicMode;
			toolStripSeparator3.Visible = !basicMode;
		}
	}
}
