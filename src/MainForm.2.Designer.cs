using System;
using System.Drawing;
using System.Windows.Forms;
using SmartLauncher.Properties;
namespace SmartLauncher
{
	partial class MainForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private MenuStrip myMenu;
		private ToolStripMenuItem mnuFile;
		private ToolStripMenuItem mnuQuit;
		private ToolStripMenuItem mnuHelp;
		private ToolStripMenuItem mnuAbout;
		private ToolStrip myToolbar;
		private ToolStripButton btnLaunchpad;
		private StatusStrip myStatusbar;
		private System.Windows.Forms.Panel panelInfo;
		private System.Windows.Forms.Splitter splitterInfo;
		private ToolStripProgressBar myStatusProgress;
		private ToolStripStatusLabel myStatusText;
		private ToolStripMenuItem mnuView;
		private ToolStripMenuItem mnuInfo;
		private ToolStripSeparator toolStripMenuItem3;
		private ToolStripMenuItem mnuToolbar;
		private ToolStripMenuItem mnuStatusbar;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Label lblRemoteRepository;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label lblLocalRepository;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label lblMachine;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label lblUser;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label lblCmdLine;
		private System.Windows.Forms.Label label7;
		private ToolStripButton btnUpdateCenter;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripMenuItem mnuLaunchpad;
		private ToolStripMenuItem mnuUpdateCenter;
		private ToolStripSeparator toolStripMenuItem1;
		private System.Windows.Forms.ListView myList;
		private System.Windows.Forms.ColumnHeader colName;
		private System.Windows.Forms.ColumnHeader colAction;
		private ToolStripMenuItem mnuUpdate;
		private ToolStripButton btnUpdate;
		private ToolStripMenuItem fileToolStripMenuItem;
		private ToolStripMenuItem quitToolStripMenuItem;
		private ToolStripMenuItem mnuEdit;
		private ToolStripMenuItem updateToolStripMenuItem;
		private ToolStripMenuItem helpToolStripMenuItem;
		private ToolStripMenuItem mnuViewLarge;
		private ToolStripMenuItem mnuViewSmall;
		private ToolStripMenuItem mnuViewList;
		private ToolStripMenuItem mnuViewTile;
		private ToolStripMenuItem mnuViewDetail;
		private ToolStripSeparator toolStripMenuItem2;
		private ToolStripLabel toolStripLabel1;
		private ToolStripMenuItem mnuOptions;
		private System.Windows.Forms.NotifyIcon mySystray;
		private ContextMenuStrip myPopup;
		private ToolStripMenuItem popupQuit;
		private ToolStripMenuItem popupRestore;
		private ToolStripSeparator toolStripSeparator2;
		private ToolStripMenuItem mnuMru0;
		private ToolStripMenuItem mnuMru1;
		private ToolStripMenuItem mnuMru2;
		private ToolStripMenuItem mnuMru3;
		private ToolStripMenuItem mnuMru4;
		private ToolStripMenuItem mnuMru5;
		private ToolStripMenuItem mnuMru6;
		private ToolStripMenuItem mnuMru7;
		private ToolStripMenuItem mnuMru8;
		private ToolStripMenuItem mnuMru9;
		private ToolStripSeparator toolStripSeparator3;
		private ToolStripButton btnMru0;
		private ToolStripButton btnMru1;
		private ToolStripButton btnMru2;
		private ToolStripButton btnMru3;
		private ToolStripButton btnMru4;
		private ToolStripButton btnMru5;
		private ToolStripButton btnMru6;
		private ToolStripButton btnMru7;
		private ToolStripButton btnMru8;
		private ToolStripButton btnMru9;
		private ToolStripSeparator toolStripSeparator4;
		private ToolStripMenuItem popupMru0;
		private ToolStripMenuItem popupMru1;
		private ToolStripMenuItem popupMru2;
		private ToolStripMenuItem popupMru3;
		private ToolStripMenuItem popupMru4;
		private ToolStripMenuItem popupMru5;
		private ToolStripMenuItem popupMru6;
		private ToolStripMenuItem popupMru7;
		private ToolStripMenuItem popupMru8;
		private ToolStripMenuItem popupMru9;
		private ToolStripSeparator popupSeparator;
		private ToolStripMenuItem popupAbout;
		private ToolStripSeparator toolStripMenuItem4;
		private ToolStripMenuItem popupOptions;
		private ToolStripSeparator toolStripMenuItem5;
		private ToolStripSeparator toolStripMenuItem6;
		private ToolStripMenuItem mnuUserExperience;
		private ToolStripMenuItem mnuModeBasic;
		private ToolStripMenuItem mnuModeAdvanced;
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#region Windows Form Designer generated code
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.myMenu = new System.Windows.Forms.MenuStrip();
			this.mnuFile = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuMru0 = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuMru1 = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuMru2 = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuMru3 = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuMru4 = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuMru5 = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuMru6 = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuMru7 = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuMru8 = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuMru9 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.mnuQuit = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuEdit = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuUpdate = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuOptions = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuView = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuLaunchpad = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuUpdateCenter = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
			this.mnuViewLarge = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuViewSmall = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuViewList = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuViewTile = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuViewDetail = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
			this.mnuInfo = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
			this.mnuToolbar = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuStatusbar = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
			this.mnuUserExperience = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuModeBasic = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuModeAdvanced = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuHelp = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuAbout = new System.Windows.Forms.ToolStripMenuItem();
			this.splitterInfo = new System.Windows.Forms.Splitter();
			this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.quitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.updateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.myList = new System.Windows.Forms.ListView();
			this.colName = new System.Windows.Forms.ColumnHeader();
			this.colAction = new System.Windows.Forms.ColumnHeader();
			this.panelInfo = new System.Windows.Forms.Panel();
			this.panel2 = new System.Windows.Forms.Panel();
			this.lblCmdLine = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.lblMachine = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.lblUser = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.lblLocalRepository = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.panel3 = new System.Windows.Forms.Panel();
			this.lblRemoteRepository = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.myStatusbar = new System.Windows.Forms.StatusStrip();
			this.myStatusText = new System.Windows.Forms.ToolStripStatusLabel();
			this.myStatusProgress = new System.Windows.Forms.ToolStripProgressBar();
			this.myToolbar = new System.Windows.Forms.ToolStrip();
			this.btnLaunchpad = new System.Windows.Forms.ToolStripButton();
			this.btnUpdateCenter = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.btnUpdate = new System.Windows.Forms.ToolStripButton();
			this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.btnMru0 = new System.Windows.Forms.ToolStripButton();
			this.btnMru1 = new System.Windows.Forms.ToolStripButton();
			this.btnMru2 = new System.Windows.Forms.ToolStripButton();
			this.btnMru3 = new System.Windows.Forms.ToolStripButton();
			this.btnMru4 = new System.Windows.Forms.ToolStripButton();
			this.btnMru5 = new System.Windows.Forms.ToolStripButton();
			this.btnMru6 = new System.Windows.Forms.ToolStripButton();
			this.btnMru7 = new System.Windows.Forms.ToolStripButton();
			this.btnMru8 = new System.Windows.Forms.ToolStripButton();
			this.btnMru9 = new System.Windows.Forms.ToolStripButton();
			this.mySystray = new System.Windows.Forms.NotifyIcon(this.components);
			this.myPopup = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.popupRestore = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.popupMru0 = new System.Windows.Forms.ToolStripMenuItem();
			this.popupMru1 = new System.Windows.Forms.ToolStripMenuItem();
			this.popupMru2 = new System.Windows.Forms.ToolStripMenuItem();
			this.popupMru3 = new System.Windows.Forms.ToolStripMenuItem();
			this.popupMru4 = new System.Windows.Forms.ToolStripMenuItem();
			this.popupMru5 = new System.Windows.Forms.ToolStripMenuItem();
			this.popupMru6 = new System.Windows.Forms.ToolStripMenuItem();
			this.popupMru7 = new System.Windows.Forms.ToolStripMenuItem();
			this.popupMru8 = new System.Windows.Forms.ToolStripMenuItem();
			this.popupMru9 = new System.Windows.Forms.ToolStripMenuItem();
			this.popupSeparator = new System.Windows.Forms.ToolStripSeparator();
			this.popupOptions = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
			this.popupAbout = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
			this.popupQuit = new System.Windows.Forms.ToolStripMenuItem();
			this.myMenu.SuspendLayout();
			this.panelInfo.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panel3.SuspendLayout();
			this.myStatusbar.SuspendLayout();
			this.myToolbar.SuspendLayout();
			this.myPopup.SuspendLayout();
			this.SuspendLayout();
			// 
			// myMenu
			// 
			this.myMenu.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.myMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuFile,
            this.mnuEdit,
            this.mnuView,
            this.mnuHelp});
			this.myMenu.Location = new System.Drawing.Point(0, 0);
			this.myMenu.Name = "myMenu";
			this.myMenu.Size = new System.Drawing.Size(792, 24);
			this.myMenu.TabIndex = 0;
			this.myMenu.Text = "myMenu";
			// 
			// mnuFile
			// 
			this.mnuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuMru0,
            this.mnuMru1,
            this.mnuMru2,
            this.mnuMru3,
            this.mnuMru4,
            this.mnuMru5,
            this.mnuMru6,
            this.mnuMru7,
            this.mnuMru8,
            this.mnuMru9,
            this.toolStripSeparator2,
            this.mnuQuit});
			this.mnuFile.Name = "mnuFile";
			this.mnuFile.Size = new System.Drawing.Size(37, 20);
			this.mnuFile.Text = "&File";
			// 
			// mnuMru0
			// 
			this.mnuMru0.Name = "mnuMru0";
			this.mnuMru0.Size = new System.Drawing.Size(139, 22);
			this.mnuMru0.Text = "1.";
			this.mnuMru0.Click += new System.EventHandler(this.mnuMru_Click);
			// 
			// mnuMru1
			// 
			this.mnuMru1.Name = "mnuMru1";
			this.mnuMru1.Size = new System.Drawing.Size(139, 22);
			this.mnuMru1.Text = "2.";
			this.mnuMru1.Click += new System.EventHandler(this.mnuMru_Click);
			// 
			// mnuMru2
			// 
			this.mnuMru2.Name = "mnuMru2";
			this.mnuMru2.Size = new System.Drawing.Size(139, 22);
			this.mnuMru2.Text = "3.";
			this.mnuMru2.Click += new System.EventHandler(this.mnuMru_Click);
			// 
			// mnuMru3
			// 
			this.mnuMru3.Name = "mnuMru3";
			this.mnuMru3.Size = new System.Drawing.Size(139, 22);
			this.mnuMru3.Text = "4.";
			this.mnuMru3.Click += new System.EventHandler(this.mnuMru_Click);
			// 
			// mnuMru4
			// 
			this.mnuMru4.Name = "mnuMru4";
			this.mnuMru4.Size = new System.Drawing.Size(139, 22);
			this.mnuMru4.Text = "5.";
			this.mnuMru4.Click += new System.EventHandler(this.mnuMru_Click);
			// 
			// mnuMru5
			// 
			this.mnuMru5.Name = "mnuMru5";
			this.mnuMru5.Size = new System.Drawing.Size(139, 22);
			this.mnuMru5.Text = "6.";
			this.mnuMru5.Click += new System.EventHandler(this.mnuMru_Click);
			// 
			// mnuMru6
			// 
			this.mnuMru6.Name = "mnuMru6";
			this.mnuMru6.Size = new System.Drawing.Size(139, 22);
			this.mnuMru6.Text = "7.";
			this.mnuMru6.Click += new System.EventHandler(this.mnuMru_Click);
			// 
			// mnuMru7
			// 
			this.mnuMru7.Name = "mnuMru7";
			this.mnuMru7.Size = new System.Drawing.Size(139, 22);
			this.mnuMru7.Text = "8.";
			this.mnuMru7.Click += new System.EventHandler(this.mnuMru_Click);
			// 
			// mnuMru8
			// 
			this.mnuMru8.Name = "mnuMru8";
			this.mnuMru8.Size = new System.Drawing.Size(139, 22);
			this.mnuMru8.Text = "9.";
			this.mnuMru8.Click += new System.EventHandler(this.mnuMru_Click);
			// 
			// mnuMru9
			// 
			this.mnuMru9.Name = "mnuMru9";
			this.mnuMru9.Size = new System.Drawing.Size(139, 22);
			this.mnuMru9.Text = "10";
			this.mnuMru9.Click += new System.EventHandler(this.mnuMru_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(136, 6);
			// 
			// mnuQuit
			// 
			this.mnuQuit.Name = "mnuQuit";
			this.mnuQuit.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F4 | System.Windows.Forms.Keys.Alt)));
			this.mnuQuit.Size = new System.Drawing.Size(139, 22);
			this.mnuQuit.Text = "&Quit";
			this.mnuQuit.Click += new System.EventHandler(this.mnuQuit_Click);
			// 
			// mnuEdit
			// 
			this.mnuEdit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuUpdate,
            this.mnuOptions});
			this.mnuEdit.Name = "mnuEdit";
			this.mnuEdit.Size = new System.Drawing.Size(39, 20);
			this.mnuEdit.Text = "&Edit";
			// 
			// mnuUpdate
			// 
			this.mnuUpdate.Enabled = false;
			this.mnuUpdate.Image = SmartLauncher.Properties.Resources.icoUpdate1;
			this.mnuUpdate.Name = "mnuUpdate";
			this.mnuUpdate.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.U | System.Windows.Forms.Keys.Alt)));
			this.mnuUpdate.Size = new System.Drawing.Size(159, 22);
			this.mnuUpdate.Text = "&Update";
			this.mnuUpdate.Click += new System.EventHandler(this.mnuUpdate_Click);
			// 
			// mnuOptions
			// 
			this.mnuOptions.Image = SmartLauncher.Properties.Resources.icoConfig;
			this.mnuOptions.Name = "mnuOptions";
			this.mnuOptions.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.O | System.Windows.Forms.Keys.Control)));
			this.mnuOptions.Size = new System.Drawing.Size(159, 22);
			this.mnuOptions.Text = "&Options";
			this.mnuOptions.Click += new System.EventHandler(this.mnuOptions_Click);
			// 
			// mnuView
			// 
			this.mnuView.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuLaunchpad,
            this.mnuUpdateCenter,
            this.toolStripMenuItem1,
            this.mnuViewLarge,
            this.mnuViewSmall,
            this.mnuViewList,
            this.mnuViewTile,
            this.mnuViewDetail,
            this.toolStripMenuItem2,
            this.mnuInfo,
            this.toolStripMenuItem3,
            this.mnuToolbar,
            this.mnuStatusbar,
            this.toolStripMenuItem6,
            this.mnuUserExperience});
			this.mnuView.Name = "mnuView";
			this.mnuView.Size = new System.Drawing.Size(44, 20);
			this.mnuView.Text = "&View";
			// 
			// mnuLaunchpad
			// 
			this.mnuLaunchpad.Checked = true;
			this.mnuLaunchpad.CheckState = System.Windows.Forms.CheckState.Checked;
			this.mnuLaunchpad.Image = SmartLauncher.Properties.Resources.icoLaunchpad1;
			this.mnuLaunchpad.Name = "mnuLaunchpad";
			this.mnuLaunchpad.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.L | System.Windows.Forms.Keys.Control)));
			this.mnuLaunchpad.Size = new System.Drawing.Size(192, 22);
			this.mnuLaunchpad.Text = "&Launchpad";
			this.mnuLaunchpad.Click += new System.EventHandler(this.mnuLaunchpad_Click);
			// 
			// mnuUpdateCenter
			// 
			this.mnuUpdateCenter.Image = SmartLauncher.Properties.Resources.icoUpdateCenter1;
			this.mnuUpdateCenter.Name = "mnuUpdateCenter";
			this.mnuUpdateCenter.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.U | System.Windows.Forms.Keys.Control)));
			this.mnuUpdateCenter.Size = new System.Drawing.Size(192, 22);
			this.mnuUpdateCenter.Text = "&Update Center";
			this.mnuUpdateCenter.Click += new System.EventHandler(this.mnuUpdateCenter_Click);
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(189, 6);
			// 
			// mnuViewLarge
			// 
			this.mnuViewLarge.Name = "mnuViewLarge";
			this.mnuViewLarge.Size = new System.Drawing.Size(192, 22);
			this.mnuViewLarge.Text = "Large Icons";
			this.mnuViewLarge.Click += new System.EventHandler(this.mnuViewXXX_Click);
			// 
			// mnuViewSmall
			// 
			this.mnuViewSmall.Name = "mnuViewSmall";
			this.mnuViewSmall.Size = new System.Drawing.Size(192, 22);
			this.mnuViewSmall.Text = "Small Icons";
			this.mnuViewSmall.Click += new System.EventHandler(this.mnuViewXXX_Click);
			// 
			// mnuViewList
			// 
			this.mnuViewList.Name = "mnuViewList";
			this.mnuViewList.Size = new System.Drawing.Size(192, 22);
			this.mnuViewList.Text = "List";
			this.mnuViewList.Visible = false;
			this.mnuViewList.Click += new System.EventHandler(this.mnuViewXXX_Click);
			// 
			// mnuViewTile
			// 
			this.mnuViewTile.Name = "mnuViewTile";
			this.mnuViewTile.Size = new System.Drawing.Size(192, 22);
			this.mnuViewTile.Text = "Tiles";
			this.mnuViewTile.Click += new System.EventHandler(this.mnuViewXXX_Click);
			// 
			// mnuViewDetail
			// 
			this.mnuViewDetail.Name = "mnuViewDetail";
			this.mnuViewDetail.Size = new System.Drawing.Size(192, 22);
			this.mnuViewDetail.Text = "Details";
			this.mnuViewDetail.Click += new System.EventHandler(this.mnuViewXXX_Click);
			// 
			// toolStripMenuItem2
			// 
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			this.toolStripMenuItem2.Size = new System.Drawing.Size(189, 6);
			// 
			// mnuInfo
			// 
			this.mnuInfo.Image = SmartLauncher.Properties.Resources.Information;
			this.mnuInfo.Name = "mnuInfo";
			this.mnuInfo.ShortcutKeys = System.Windows.Forms.Keys.F4;
			this.mnuInfo.Size = new System.Drawing.Size(192, 22);
			this.mnuInfo.Text = "&Info";
			this.mnuInfo.Click += new System.EventHandler(this.mnuInfo_Click);
			// 
			// toolStripMenuItem3
			// 
			this.toolStripMenuItem3.Name = "toolStripMenuItem3";
			this.toolStripMenuItem3.Size = new System.Drawing.Size(189, 6);
			// 
			// mnuToolbar
			// 
			this.mnuToolbar.Name = "mnuToolbar";
			this.mnuToolbar.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.T | System.Windows.Forms.Keys.Control)));
			this.mnuToolbar.Size = new System.Drawing.Size(192, 22);
			this.mnuToolbar.Text = "Toolbar";
			this.mnuToolbar.Click += new System.EventHandler(this.mnuToolbar_Click);
			// 
			// mnuStatusbar
			// 
			this.mnuStatusbar.Name = "mnuStatusbar";
			this.mnuStatusbar.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Control)));
			this.mnuStatusbar.Size = new System.Drawing.Size(192, 22);
			this.mnuStatusbar.Text = "Statubar";
			this.mnuStatusbar.Click += new System.EventHandler(this.mnuStatusbar_Click);
			// 
			// toolStripMenuItem6
			// 
			this.toolStripMenuItem6.Name = "toolStripMenuItem6";
			this.toolStripMenuItem6.Size = new System.Drawing.Size(189, 6);
			// 
			// mnuUserExperience
			// 
			this.mnuUserExperience.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuModeBasic,
            this.mnuModeAdvanced});
			this.mnuUserExperience.Name = "mnuUserExperience";
			this.mnuUserExperience.Size = new System.Drawing.Size(192, 22);
			this.mnuUserExperience.Text = "User Experience";
			// 
			// mnuModeBasic
			// 
			this.mnuModeBasic.Name = "mnuModeBasic";
			this.mnuModeBasic.Size = new System.Drawing.Size(161, 22);
			this.mnuModeBasic.Text = "Basic Mode";
			this.mnuModeBasic.Click += new System.EventHandler(this.mnuModeBasic_Click);
			// 
			// mnuModeAdvanced
			// 
			this.mnuModeAdvanced.Name = "mnuModeAdvanced";
			this.mnuModeAdvanced.Size = new System.Drawing.Size(161, 22);
			this.mnuModeAdvanced.Text = "Advanced Mode";
			this.mnuModeAdvanced.Click += new System.EventHandler(this.mnuModeAdvanced_Click);
			// 
			// mnuHelp
			// 
			this.mnuHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAbout});
			this.mnuHelp.Name = "mnuHelp";
			this.mnuHelp.Size = new System.Drawing.Size(44, 20);
			this.mnuHelp.Text = "&Help";
			// 
			// mnuAbout
			// 
			this.mnuAbout.Name = "mnuAbout";
			this.mnuAbout.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F1 | System.Windows.Forms.Keys.Control)));
			this.mnuAbout.Size = new System.Drawing.Size(162, 22);
			this.mnuAbout.Text = "A&bout...";
			this.mnuAbout.Click += new System.EventHandler(this.mnuAbout_Click);
			// 
			// splitterInfo
			// 
			this.splitterInfo.Enabled = false;
			this.splitterInfo.Location = new System.Drawing.Point(200, 63);
			this.splitterInfo.Name = "splitterInfo";
			this.splitterInfo.Size = new System.Drawing.Size(3, 481);
			this.splitterInfo.TabIndex = 5;
			this.splitterInfo.TabStop = false;
			// 
			// fileToolStripMenuItem
			// 
			this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
			this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
			this.fileToolStripMenuItem.Text = "&File";
			// 
			// quitToolStripMenuItem
			// 
			this.quitToolStripMenuItem.Name = "quitToolStripMenuItem";
			this.quitToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			this.quitToolStripMenuItem.Text = "&Quit";
			// 
			// updateToolStripMenuItem
			// 
			this.updateToolStripMenuItem.Name = "updateToolStripMenuItem";
			this.updateToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			this.updateToolStripMenuItem.Text = "Update";
			// 
			// helpToolStripMenuItem
			// 
			this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
			this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
			this.helpToolStripMenuItem.Text = "&Help";
			// 
			// myList
			// 
			this.myList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colName,
            this.colAction});
			this.myList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.myList.Location = new System.Drawing.Point(203, 63);
			this.myList.Name = "myList";
			this.myList.Size = new System.Drawing.Size(589, 481);
			this.myList.TabIndex = 6;
			this.myList.UseCompatibleStateImageBehavior = false;
			this.myList.DoubleClick += new System.EventHandler(this.myList_DoubleClick);
			this.myList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.myList_KeyDown);
			// 
			// colName
			// 
			this.colName.Text = "Filename";
			// 
			// colAction
			// 
			this.colAction.Text = "Action";
			// 
			// panelInfo
			// 
			this.panelInfo.AutoScroll = true;
			this.panelInfo.BackColor = System.Drawing.SystemColors.AppWorkspace;
			this.panelInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelInfo.Controls.Add(this.panel2);
			this.panelInfo.Controls.Add(this.label2);
			this.panelInfo.Controls.Add(this.panel3);
			this.panelInfo.Controls.Add(this.label1);
			this.panelInfo.Dock = System.Windows.Forms.DockStyle.Left;
			this.panelInfo.Location = new System.Drawing.Point(0, 63);
			this.panelInfo.MinimumSize = new System.Drawing.Size(200, 2);
			this.panelInfo.Name = "panelInfo";
			this.panelInfo.Size = new System.Drawing.Size(200, 481);
			this.panelInfo.TabIndex = 4;
			// 
			// panel2
			// 
			this.panel2.AutoScroll = true;
			this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(237)))), ((int)(((byte)(114)))));
			this.panel2.Controls.Add(this.lblCmdLine);
			this.panel2.Controls.Add(this.label7);
			this.panel2.Controls.Add(this.lblMachine);
			this.panel2.Controls.Add(this.label8);
			this.panel2.Controls.Add(this.lblUser);
			this.panel2.Controls.Add(this.label6);
			this.panel2.Controls.Add(this.lblLocalRepository);
			this.panel2.Controls.Add(this.label5);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel2.Location = new System.Drawing.Point(0, 23);
			this.panel2.Name = "panel2";
			this.panel2.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
			this.panel2.Size = new System.Drawing.Size(198, 372);
			this.panel2.TabIndex = 9;
			// 
			// lblCmdLine
			// 
			this.lblCmdLine.AutoSize = true;
			this.lblCmdLine.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblCmdLine.Location = new System.Drawing.Point(0, 107);
			this.lblCmdLine.MaximumSize = new System.Drawing.Size(190, 0);
			this.lblCmdLine.Name = "lblCmdLine";
			this.lblCmdLine.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblCmdLine.Size = new System.Drawing.Size(26, 13);
			this.lblCmdLine.TabIndex = 9;
			this.lblCmdLine.Text = "dir";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Dock = System.Windows.Forms.DockStyle.Top;
			this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label7.Location = new System.Drawing.Point(0, 90);
			this.label7.Name = "label7";
			this.label7.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
			this.label7.Size = new System.Drawing.Size(156, 17);
			this.label7.TabIndex = 8;
			this.label7.Text = "Command Line Arguments:";
			// 
			// lblMachine
			// 
			this.lblMachine.AutoSize = true;
			this.lblMachine.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblMachine.Location = new System.Drawing.Point(0, 77);
			this.lblMachine.MaximumSize = new System.Drawing.Size(190, 0);
			this.lblMachine.Name = "lblMachine";
			this.lblMachine.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblMachine.Size = new System.Drawing.Size(26, 13);
			this.lblMachine.TabIndex = 7;
			this.lblMachine.Text = "dir";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Dock = System.Windows.Forms.DockStyle.Top;
			this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label8.Location = new System.Drawing.Point(0, 60);
			this.label8.Name = "label8";
			this.label8.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
			this.label8.Size = new System.Drawing.Size(59, 17);
			this.label8.TabIndex = 6;
			this.label8.Text = "Machine:";
			// 
			// lblUser
			// 
			this.lblUser.AutoSize = true;
			this.lblUser.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblUser.Location = new System.Drawing.Point(0, 47);
			this.lblUser.MaximumSize = new System.Drawing.Size(190, 0);
			this.lblUser.Name = "lblUser";
			this.lblUser.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblUser.Size = new System.Drawing.Size(26, 13);
			this.lblUser.TabIndex = 5;
			this.lblUser.Text = "dir";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Dock = System.Windows.Forms.DockStyle.Top;
			this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label6.Location = new System.Drawing.Point(0, 30);
			this.label6.Name = "label6";
			this.label6.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
			this.label6.Size = new System.Drawing.Size(37, 17);
			this.label6.TabIndex = 4;
			this.label6.Text = "User:";
			// 
			// lblLocalRepository
			// 
			this.lblLocalRepository.AutoSize = true;
			this.lblLocalRepository.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblLocalRepository.Location = new System.Drawing.Point(0, 17);
			this.lblLocalRepository.MaximumSize = new System.Drawing.Size(190, 0);
			this.lblLocalRepository.Name = "lblLocalRepository";
			this.lblLocalRepository.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblLocalRepository.Size = new System.Drawing.Size(26, 13);
			this.lblLocalRepository.TabIndex = 3;
			this.lblLocalRepository.Text = "dir";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Dock = System.Windows.Forms.DockStyle.Top;
			this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label5.Location = new System.Drawing.Point(0, 4);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(71, 13);
			this.label5.TabIndex = 2;
			this.label5.Text = "Repository:";
			// 
			// label2
			// 
			this.label2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label2.Image = SmartLauncher.Properties.Resources.background2;
			this.label2.Location = new System.Drawing.Point(0, 395);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(198, 23);
			this.label2.TabIndex = 8;
			this.label2.Text = "Server Information";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// panel3
			// 
			this.panel3.AutoScroll = true;
			this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(237)))), ((int)(((byte)(114)))));
			this.panel3.Controls.Add(this.lblRemoteRepository);
			this.panel3.Controls.Add(this.label3);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel3.Location = new System.Drawing.Point(0, 418);
			this.panel3.Name = "panel3";
			this.panel3.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
			this.panel3.Size = new System.Drawing.Size(198, 61);
			this.panel3.TabIndex = 7;
			// 
			// lblRemoteRepository
			// 
			this.lblRemoteRepository.AutoSize = true;
			this.lblRemoteRepository.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblRemoteRepository.Location = new System.Drawing.Point(0, 17);
			this.lblRemoteRepository.MaximumSize = new System.Drawing.Size(190, 0);
			this.lblRemoteRepository.Name = "lblRemoteRepository";
			this.lblRemoteRepository.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblRemoteRepository.Size = new System.Drawing.Size(26, 13);
			this.lblRemoteRepository.TabIndex = 1;
			this.lblRemoteRepository.Text = "dir";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Dock = System.Windows.Forms.DockStyle.Top;
			this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label3.Location = new System.Drawing.Point(0, 4);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(71, 13);
			this.label3.TabIndex = 0;
			this.label3.Text = "Repository:";
			// 
			// label1
			// 
			this.label1.Dock = System.Windows.Forms.DockStyle.Top;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.Image = SmartLauncher.Properties.Resources.background2;
			this.label1.Location = new System.Drawing.Point(0, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(198, 23);
			this.label1.TabIndex = 1;
			this.label1.Text = "Workstation Information";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// myStatusbar
			// 
			this.myStatusbar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.myStatusbar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.myStatusText,
            this.myStatusProgress});
			this.myStatusbar.Location = new System.Drawing.Point(0, 544);
			this.myStatusbar.Name = "myStatusbar";
			this.myStatusbar.Size = new System.Drawing.Size(792, 22);
			this.myStatusbar.TabIndex = 2;
			this.myStatusbar.Text = "statusStrip1";
			// 
			// myStatusText
			// 
			this.myStatusText.Name = "myStatusText";
			this.myStatusText.Size = new System.Drawing.Size(777, 17);
			this.myStatusText.Spring = true;
			this.myStatusText.Text = "Welcome!";
			this.myStatusText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// myStatusProgress
			// 
			this.myStatusProgress.Name = "myStatusProgress";
			this.myStatusProgress.Size = new System.Drawing.Size(200, 16);
			this.myStatusProgress.Visible = false;
			// 
			// myToolbar
			// 
			this.myToolbar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.myToolbar.ImageScalingSize = new System.Drawing.Size(32, 32);
			this.myToolbar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnLaunchpad,
            this.btnUpdateCenter,
            this.toolStripSeparator1,
            this.btnUpdate,
            this.toolStripLabel1,
            this.toolStripSeparator3,
            this.btnMru0,
            this.btnMru1,
            this.btnMru2,
            this.btnMru3,
            this.btnMru4,
            this.btnMru5,
            this.btnMru6,
            this.btnMru7,
            this.btnMru8,
            this.btnMru9});
			this.myToolbar.Location = new System.Drawing.Point(0, 24);
			this.myToolbar.Name = "myToolbar";
			this.myToolbar.Size = new System.Drawing.Size(792, 39);
			this.myToolbar.TabIndex = 1;
			this.myToolbar.Text = "toolStrip1";
			// 
			// btnLaunchpad
			// 
			this.btnLaunchpad.Checked = true;
			this.btnLaunchpad.CheckState = System.Windows.Forms.CheckState.Checked;
			this.btnLaunchpad.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnLaunchpad.Image = SmartLauncher.Properties.Resources.icoLaunchpad1;
			this.btnLaunchpad.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnLaunchpad.Name = "btnLaunchpad";
			this.btnLaunchpad.Size = new System.Drawing.Size(36, 36);
			this.btnLaunchpad.Text = "View Launchpad (Ctrl + L)";
			this.btnLaunchpad.Click += new System.EventHandler(this.mnuLaunchpad_Click);
			// 
			// btnUpdateCenter
			// 
			this.btnUpdateCenter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnUpdateCenter.Image = SmartLauncher.Properties.Resources.icoUpdateCenter1;
			this.btnUpdateCenter.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnUpdateCenter.Name = "btnUpdateCenter";
			this.btnUpdateCenter.Size = new System.Drawing.Size(36, 36);
			this.btnUpdateCenter.Text = "View Update Center (Ctrl + U)";
			this.btnUpdateCenter.Click += new System.EventHandler(this.mnuUpdateCenter_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
			// 
			// btnUpdate
			// 
			this.btnUpdate.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnUpdate.Enabled = false;
			this.btnUpdate.Image = SmartLauncher.Properties.Resources.icoUpdate1;
			this.btnUpdate.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnUpdate.Name = "btnUpdate";
			this.btnUpdate.Size = new System.Drawing.Size(36, 36);
			this.btnUpdate.Text = "Update my applications (Alt+ U)";
			this.btnUpdate.Click += new System.EventHandler(this.mnuUpdate_Click);
			// 
			// toolStripLabel1
			// 
			this.toolStripLabel1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.toolStripLabel1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripLabel1.Image = SmartLauncher.Properties.Resources.icoSmartLauncher1;
			this.toolStripLabel1.Name = "toolStripLabel1";
			this.toolStripLabel1.Padding = new System.Windows.Forms.Padding(0, 0, 8, 0);
			this.toolStripLabel1.Size = new System.Drawing.Size(40, 36);
			this.toolStripLabel1.Text = "toolStripLabel1";
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(6, 39);
			// 
			// btnMru0
			// 
			this.btnMru0.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnMru0.Image = ((System.Drawing.Image)(resources.GetObject("btnMru0.Image")));
			this.btnMru0.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnMru0.Name = "btnMru0";
			this.btnMru0.Size = new System.Drawing.Size(36, 36);
			this.btnMru0.Text = "toolStripButton1";
			this.btnMru0.Click += new System.EventHandler(this.mnuMru_Click);
			// 
			// btnMru1
			// 
			this.btnMru1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnMru1.Image = ((System.Drawing.Image)(resources.GetObject("btnMru1.Image")));
			this.btnMru1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnMru1.Name = "btnMru1";
			this.btnMru1.Size = new System.Drawing.Size(36, 36);
			this.btnMru1.Text = "toolStripButton2";
			this.btnMru1.Click += new System.EventHandler(this.mnuMru_Click);
			// 
			// btnMru2
			// 
			this.btnMru2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnMru2.Image = ((System.Drawing.Image)(resources.GetObject("btnMru2.Image")));
			this.btnMru2.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnMru2.Name = "btnMru2";
			this.btnMru2.Size = new System.Drawing.Size(36, 36);
			this.btnMru2.Text = "toolStripButton3";
			this.btnMru2.Click += new System.EventHandler(this.mnuMru_Click);
			// 
			// btnMru3
			// 
			this.btnMru3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnMru3.Image = ((System.Drawing.Image)(resources.GetObject("btnMru3.Image")));
			this.btnMru3.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnMru3.Name = "btnMru3";
			this.btnMru3.Size = new System.Drawing.Size(36, 36);
			this.btnMru3.Text = "toolStripButton4";
			this.btnMru3.Click += new System.EventHandler(this.mnuMru_Click);
			// 
			// btnMru4
			// 
			this.btnMru4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnMru4.Image = ((System.Drawing.Image)(resources.GetObject("btnMru4.Image")));
			this.btnMru4.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnMru4.Name = "btnMru4";
			this.btnMru4.Size = new System.Drawing.Size(36, 36);
			this.btnMru4.Text = "toolStripButton5";
			this.btnMru4.Click += new System.EventHandler(this.mnuMru_Click);
			// 
			// btnMru5
			// 
			this.btnMru5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnMru5.Image = ((System.Drawing.Image)(resources.GetObject("btnMru5.Image")));
			this.btnMru5.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnMru5.Name = "btnMru5";
			this.btnMru5.Size = new System.Drawing.Size(36, 36);
			this.btnMru5.Text = "toolStripButton6";
			this.btnMru5.Click += new System.EventHandler(this.mnuMru_Click);
			// 
			// btnMru6
			// 
			this.btnMru6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnMru6.Image = ((System.Drawing.Image)(resources.GetObject("btnMru6.Image")));
			this.btnMru6.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnMru6.Name = "btnMru6";
			this.btnMru6.Size = new System.Drawing.Size(36, 36);
			this.btnMru6.Text = "toolStripButton7";
			this.btnMru6.Click += new System.EventHandler(this.mnuMru_Click);
			// 
			// btnMru7
			// 
			this.btnMru7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnMru7.Image = ((System.Drawing.Image)(resources.GetObject("btnMru7.Image")));
			this.btnMru7.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnMru7.Name = "btnMru7";
			this.btnMru7.Size = new System.Drawing.Size(36, 36);
			this.btnMru7.Text = "toolStripButton8";
			this.btnMru7.Click += new System.EventHandler(this.mnuMru_Click);
			// 
			// btnMru8
			// 
			this.btnMru8.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnMru8.Image = ((System.Drawing.Image)(resources.GetObject("btnMru8.Image")));
			this.btnMru8.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnMru8.Name = "btnMru8";
			this.btnMru8.Size = new System.Drawing.Size(36, 36);
			this.btnMru8.Text = "toolStripButton9";
			this.btnMru8.Click += new System.EventHandler(this.mnuMru_Click);
			// 
			// btnMru9
			// 
			this.btnMru9.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnMru9.Image = ((System.Drawing.Image)(resources.GetObject("btnMru9.Image")));
			this.btnMru9.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnMru9.Name = "btnMru9";
			this.btnMru9.Size = new System.Drawing.Size(36, 36);
			this.btnMru9.Text = "toolStripButton10";
			this.btnMru9.Click += new System.EventHandler(this.mnuMru_Click);
			// 
			// mySystray
			// 
			this.mySystray.BalloonTipText = "Balloon tip text";
			this.mySystray.BalloonTipTitle = "Balloon tip title";
			this.mySystray.ContextMenuStrip = this.myPopup;
			this.mySystray.Text = "mySystray";
			this.mySystray.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.mySystray_MouseDoubleClick);
			// 
			// myPopup
			// 
			this.myPopup.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.popupRestore,
            this.toolStripSeparator4,
            this.popupMru0,
            this.popupMru1,
            this.popupMru2,
            this.popupMru3,
            this.popupMru4,
            this.popupMru5,
            this.popupMru6,
            this.popupMru7,
            this.popupMru8,
            this.popupMru9,
            this.popupSeparator,
            this.popupOptions,
            this.toolStripMenuItem5,
            this.popupAbout,
            this.toolStripMenuItem4,
            this.popupQuit});
			this.myPopup.Name = "myPopup";
			this.myPopup.Size = new System.Drawing.Size(119, 336);
			// 
			// popupRestore
			// 
			this.popupRestore.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.popupRestore.Name = "popupRestore";
			this.popupRestore.Size = new System.Drawing.Size(118, 22);
			this.popupRestore.Text = "Restore";
			this.popupRestore.Click += new System.EventHandler(this.popupRestore_Click);
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(115, 6);
			// 
			// popupMru0
			// 
			this.popupMru0.Name = "popupMru0";
			this.popupMru0.Size = new System.Drawing.Size(118, 22);
			this.popupMru0.Text = "1.";
			this.popupMru0.Click += new System.EventHandler(this.mnuMru_Click);
			// 
			// popupMru1
			// 
			this.popupMru1.Name = "popupMru1";
			this.popupMru1.Size = new System.Drawing.Size(118, 22);
			this.popupMru1.Text = "2.";
			this.popupMru1.Click += new System.EventHandler(this.mnuMru_Click);
			// 
			// popupMru2
			// 
			this.popupMru2.Name = "popupMru2";
			this.popupMru2.Size = new System.Drawing.Size(118, 22);
			this.popupMru2.Text = "3.";
			this.popupMru2.Click += new System.EventHandler(this.mnuMru_Click);
			// 
			// popupMru3
			// 
			this.popupMru3.Name = "popupMru3";
			this.popupMru3.Size = new System.Drawing.Size(118, 22);
			this.popupMru3.Text = "4.";
			this.popupMru3.Click += new System.EventHandler(this.mnuMru_Click);
			// 
			// popupMru4
			// 
			this.popupMru4.Name = "popupMru4";
			this.popupMru4.Size = new System.Drawing.Size(118, 22);
			this.popupMru4.Text = "5.";
			this.popupMru4.Click += new System.EventHandler(this.mnuMru_Click);
			// 
			// popupMru5
			// 
			this.popupMru5.Name = "popupMru5";
			this.popupMru5.Size = new System.Drawing.Size(118, 22);
			this.popupMru5.Text = "6.";
			this.popupMru5.Click += new System.EventHandler(this.mnuMru_Click);
			// 
			// popupMru6
			// 
			this.popupMru6.Name = "popupMru6";
			this.popupMru6.Size = new System.Drawing.Size(118, 22);
			this.popupMru6.Text = "7.";
			this.popupMru6.Click += new System.EventHandler(this.mnuMru_Click);
			// 
			// popupMru7
			// 
			this.popupMru7.Name = "popupMru7";
			this.popupMru7.Size = new System.Drawing.Size(118, 22);
			this.popupMru7.Text = "8.";
			this.popupMru7.Click += new System.EventHandler(this.mnuMru_Click);
			// 
			// popupMru8
			// 
			this.popupMru8.Name = "popupMru8";
			this.popupMru8.Size = new System.Drawing.Size(118, 22);
			this.popupMru8.Text = "9.";
			this.popupMru8.Click += new System.EventHandler(this.mnuMru_Click);
			// 
			// popupMru9
			// 
			this.popupMru9.Name = "popupMru9";
			this.popupMru9.Size = new System.Drawing.Size(118, 22);
			this.popupMru9.Text = "10";
			this.popupMru9.Click += new System.EventHandler(this.mnuMru_Click);
			// 
			// popupSeparator
			// 
			this.popupSeparator.Name = "popupSeparator";
			this.popupSeparator.Size = new System.Drawing.Size(115, 6);
			// 
			// popupOptions
			// 
			this.popupOptions.Name = "popupOptions";
			this.popupOptions.Size = new System.Drawing.Size(118, 22);
			this.popupOptions.Text = "Options";
			this.popupOptions.Click += new System.EventHandler(this.mnuOptions_Click);
			// 
			// toolStripMenuItem5
			// 
			this.toolStripMenuItem5.Name = "toolStripMenuItem5";
			this.toolStripMenuItem5.Size = new System.Drawing.Size(115, 6);
			// 
			// popupAbout
			// 
			this.popupAbout.Name = "popupAbout";
			this.popupAbout.Size = new System.Drawing.Size(118, 22);
			this.popupAbout.Text = "About...";
			this.popupAbout.Click += new System.EventHandler(this.mnuAbout_Click);
			// 
			// toolStripMenuItem4
			// 
			this.toolStripMenuItem4.Name = "toolStripMenuItem4";
			this.toolStripMenuItem4.Size = new System.Drawing.Size(115, 6);
			// 
			// popupQuit
			// 
			this.popupQuit.Name = "popupQuit";
			this.popupQuit.Size = new System.Drawing.Size(118, 22);
			this.popupQuit.Text = "Exit";
			this.popupQuit.Click += new System.EventHandler(this.mnuQuit_Click);
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(792, 566);
			this.Controls.Add(this.myList);
			this.Controls.Add(this.splitterInfo);
			this.Controls.Add(this.panelInfo);
			this.Controls.Add(this.myStatusbar);
			this.Controls.Add(this.myToolbar);
			this.Controls.Add(this.myMenu);
			this.DoubleBuffered = true;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MainMenuStrip = this.myMenu;
			this.MinimumSize = new System.Drawing.Size(800, 600);
			this.Name = "MainForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "{0} - Version {1}.{2:D2} (Build {3:D3})";
			this.Load += new System.EventHandler(this.MainForm_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
			this.Resize += new System.EventHandler(this.MainForm_Resize);
			this.myMenu.ResumeLayout(false);
			this.myMenu.PerformLayout();
			this.panelInfo.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			this.myStatusbar.ResumeLayout(false);
			this.myStatusbar.PerformLayout();
			this.myToolbar.ResumeLayout(false);
			this.myToolbar.PerformLayout();
			this.myPopup.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
