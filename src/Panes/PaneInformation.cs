using System;
using System.Windows.Forms;
using SmartLauncher.Properties;

namespace SmartLauncher.Panes
{
    /// <summary>
    /// The information pane: this workstation's repository, user, machine and command line, and
    /// the server's repository, under a caption.
    /// </summary>
    public partial class PaneInformation : UserControl
    {
        public PaneInformation()
        {
            InitializeComponent();
        }

        public string Caption
        {
            get { return paneCaption.Text; }
            set { paneCaption.Text = value; }
        }

        private void PaneInformation_Load(object sender, EventArgs e)
        {
            lblRemoteRepository.Text = Settings.Default.RepositoryHome.ToLower();
            lblLocalRepository.Text = ApplicationStartInfo.LocalRoot;
            lblUser.Text = Environment.UserDomainName + "\\" + Environment.UserName;
            lblMachine.Text = Environment.MachineName;
            lblCmdLine.Text = Environment.CommandLine;
        }
    }
}
