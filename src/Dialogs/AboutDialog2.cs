using System.Reflection;
using System.Windows.Forms;
using SmartLauncher.Properties;

namespace SmartLauncher
{
    /// <summary>
    /// About box: the shell's name, the product and its version, and the copyright.
    /// </summary>
    public partial class AboutDialog2 : Form
    {
        public AboutDialog2()
        {
            InitializeComponent();
            Text = string.Format("About {0}", Settings.Default.ShellHome);
            lblShellHome.Text = Settings.Default.ShellHome;
            lblProduct.Text = string.Format("{0} {1}", Application.ProductName, Application.ProductVersion);
            object[] copyright = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false);
            lblCopyright.Text = copyright.Length > 0 ? ((AssemblyCopyrightAttribute)copyright[0]).Copyright : "";
        }
    }
}
