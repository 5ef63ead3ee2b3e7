using System.Windows.Forms;
using SmartLauncher.Properties;

namespace SmartLauncher
{
    /// <summary>
    /// Offers the updates that a background compare found; Yes applies them as the start does.
    /// </summary>
    public partial class DoUpdateDialog : Form
    {
        public DoUpdateDialog()
        {
            InitializeComponent();
            Text = Settings.Default.ShellHome;
        }

        private void btYes_Click(object sender, System.EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            SyncEngine.Synchronize(Settings.Default.AutomaticBackup == CheckState.Checked);
            ShellEngine.Synchronize(ApplicationStartInfo.LocalRoot);
            Cursor = Cursors.Default;
            DialogResult = DialogResult.Yes;
        }
    }
}
