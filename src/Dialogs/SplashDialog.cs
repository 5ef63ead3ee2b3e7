using System.Windows.Forms;
using SmartLauncher.Properties;

namespace SmartLauncher
{
    /// <summary>
    /// Shown while the start brings the applications up to date.
    /// </summary>
    public partial class SplashDialog : Form
    {
        public SplashDialog()
        {
            InitializeComponent();
            lblShellHome.Text = Settings.Default.ShellHome;
        }

        /// <summary>
        /// The start refreshes the splash and then blocks its thread; the pending paint messages
        /// are handled here so that the splash is drawn before that.
        /// </summary>
        public override void Refresh()
        {
            base.Refresh();
            Application.DoEvents();
        }
    }
}
