using System;
using System.IO;

namespace SmartLauncher
{
    /// <summary>
    /// What the command line says about this start: the local repository (the launcher's own
    /// folder, lowercased) and the application, if any, to update and start.
    /// </summary>
    public static class ApplicationStartInfo
    {
        static ApplicationStartInfo()
        {
            string[] args = Environment.GetCommandLineArgs();
            LocalRoot = Path.GetDirectoryName(Path.GetFullPath(args[0])).ToLower();

            if (args.Length > 1 && args[1] == string.Format("/{0}", SelfUpdateEngine.PFX_UPDATE))
            {
                StartMode = StartModes.SelfUpdate;
            }
            else if (args.Length > 1)
            {
                TargetApplication = args[1];
                // A target that does not exist leaves the normal start, which reports it.
                StartMode = File.Exists(TargetApplication) ? StartModes.Automated : StartModes.Normal;
            }
            else
            {
                StartMode = StartModes.Normal;
            }
        }

        /// <summary>
        /// The folder holding the running launcher, lowercased, with no trailing separator.
        /// </summary>
        public static string LocalRoot { get; internal set; }

        public static string TargetApplication { get; private set; }

        public static StartModes StartMode { get; private set; }

        /// <summary>
        /// The target's folder with a trailing separator.
        /// </summary>
        public static string TargetApplicationFolder
        {
            get { return Path.GetDirectoryName(TargetApplication) + Path.DirectorySeparatorChar; }
        }
    }
}
