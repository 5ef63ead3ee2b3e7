using System.Windows.Forms;
using SmartLauncher.Properties;

namespace SmartLauncher
{
    /// <summary>
    /// Shows the system information of a BugReportManager, read-only.
    /// </summary>
    public partial class BugReportDialog : Form
    {
        public BugReportDialog(BugReportManager manager)
        {
            InitializeComponent();
            Text = string.Format("{0} - System Info", Settings.Default.ShellHome);
            txtReport.Text = manager.Report;
        }
    }
}
