using System;
using System.Text;
using System.Windows.Forms;
using SmartLauncher.Properties;

namespace SmartLauncher
{
    /// <summary>
    /// Gathers the system information that the helpdesk asks for.
    /// </summary>
    public class BugReportManager
    {
        public BugReportManager()
        {
            StringBuilder report = new StringBuilder();
            report.AppendLine(string.Format("Operating system: {0}", Environment.OSVersion));
            report.AppendLine(string.Format("Runtime version: {0}", Environment.Version));
            report.AppendLine(string.Format("Machine: {0}", Environment.MachineName));
            report.AppendLine(string.Format("User: {0}\\{1}", Environment.UserDomainName, Environment.UserName));
            report.AppendLine(string.Format("{0} version: {1}", Application.ProductName, Application.ProductVersion));
            report.AppendLine(string.Format("Local repository: {0}", ApplicationStartInfo.LocalRoot));
            report.AppendLine(string.Format("Remote repository: {0}", Settings.Default.RepositoryHome));
            report.AppendLine(string.Format("Command line: {0}", Environment.CommandLine));
            Report = report.ToString();
        }

        public string Report { get; private set; }
    }
}
