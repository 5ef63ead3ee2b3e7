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
    }
}
