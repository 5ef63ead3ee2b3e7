/*
 * Edits six application settings: loading the form copies each stored value into its checkbox, and
 * OK copies them back, saves the settings and closes with an OK result. Cancel, Escape or closing
 * the window leaves the stored settings untouched.
 */
using System.Windows.Forms;

namespace SmartLauncher
{

    /// <summary>
    /// Cuadro de diálogo de configuración.
    /// </summary>
    public partial class ConfigDialog : Form
    {

        /// <summary>
        /// Constructor por defecto.
        /// </summary>
        public ConfigDialog()
        {
            InitializeComponent();
        }



        private void ConfigDialog_Load(object sender, System.EventArgs e)
        {
            chkHideWhenMinimized.Checked = Properties.Settings.Default.HideWhenMinimized;
            chkConfirmExit.Checked = Properties.Settings.Default.ConfirmExit;
            chkGroupApplications.Checked = Properties.Settings.Default.GroupApplications;
            // AutomaticBackup is stored as a CheckState rather than a bool, so the three-state
            // checkbox also keeps its indeterminate value.
            chkAutomaticBackup.CheckState = Properties.Settings.Default.AutomaticBackup;
            chkUpdatedOnStart.Checked = Properties.Settings.Default.UpdateOnStart;
            chkUpdateOnLaunch.Checked = Properties.Settings.Default.UpdateOnLaunch;
        }

        private void btOK_Click(object sender, System.EventArgs e)
        {
            Properties.Settings.Default.HideWhenMinimized = chkHideWhenMinimized.Checked;
            Properties.Settings.Default.ConfirmExit = chkConfirmExit.Checked;
            Properties.Settings.Default.GroupApplications = chkGroupApplications.Checked;
            Properties.Settings.Default.AutomaticBackup = chkAutomaticBackup.CheckState;
            Properties.Settings.Default.UpdateOnStart = chkUpdatedOnStart.Checked;
            Properties.Settings.Default.UpdateOnLaunch = chkUpdateOnLaunch.Checked;

            Properties.Settings.Default.Save();

            // Assigning DialogResult closes the modal dialog and tells the caller the new settings
            // were saved.
            DialogResult = DialogResult.OK;
        }

    }

}
