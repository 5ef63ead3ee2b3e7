using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using SmartLauncher.Properties;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace SmartLauncher.Tests
{
    /// <summary>
    /// A local and a remote repository in a lower-case temporary folder, with the launcher's
    /// settings reset and pointed at them; the current folder is Programs, where the shortcuts
    /// and the log land.
    /// </summary>
    public class TestRepository : IDisposable
    {
        public static readonly DateTime OldDate = new DateTime(2020, 1, 1);
        public static readonly DateTime NewDate = new DateTime(2021, 1, 1);
        private static readonly string AppSource = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/app.cs"));
        private readonly string previousDirectory = Environment.CurrentDirectory;

        public TestRepository()
        {
            Home = Path.Combine(Path.GetTempPath(), "smartlauncher-tests", Guid.NewGuid().ToString("N"));
            Local = Path.Combine(Home, "local");
            Remote = Path.Combine(Home, "remote");
            Programs = Path.Combine(Home, "programs");
            Directory.CreateDirectory(Local);
            Directory.CreateDirectory(Remote);
            Directory.CreateDirectory(Programs);
            Settings.Default.Reset();
            ApplicationStartInfo.LocalRoot = Local;
            Settings.Default["RepositoryHome"] = Remote;
            Environment.CurrentDirectory = Programs;
        }

        public string Home { get; private set; }

        public string Local { get; private set; }

        public string Remote { get; private set; }

        public string Programs { get; private set; }

        /// <summary>
        /// The ShellHome of the launchers that this repository starts, which names their windows.
        /// </summary>
        public string Name
        {
            get { return "Launcher " + Path.GetFileName(Home).Substring(0, 8); }
        }

        /// <summary>
        /// Writes a file under root with the given content and date, and returns its path.
        /// </summary>
        public static string Write(string root, string relativePath, string content, DateTime date)
        {
            string path = Path.Combine(root, relativePath);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, content);
            File.SetLastWriteTime(path, date);
            return path;
        }

        /// <summary>
        /// Opens the launcher's main window in this process, as the program does.
        /// </summary>
        public static MainForm OpenMainForm()
        {
            MainForm form = new MainForm();
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// Compiles stubs/app.cs, which records each run in a .ran file beside it, to path.
        /// </summary>
        public static string App(string path, string product)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            string productFile = path + ".product.cs";
            File.WriteAllText(productFile, string.Format("[assembly: System.Reflection.AssemblyProduct(\"{0}\")]", product));
            Run("mcs", string.Format("-nologo -out:\"{0}\" \"{1}\" \"{2}\"", path, AppSource, productFile), null).WaitForExit();
            File.Delete(productFile);
            return path;
        }

        /// <summary>
        /// What the recording application at path wrote, once it has written it.
        /// </summary>
        public static string Ran(string app)
        {
            string record = Path.ChangeExtension(app, ".ran");
            WaitFor(() => File.Exists(record) && new FileInfo(record).Length > 0);
            return File.Exists(record) ? File.ReadAllText(record) : null;
        }

        public static bool WaitFor(Func<bool> condition, int seconds = 20)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!condition() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(100);
            }
            return condition();
        }

        /// <summary>
        /// Lays the built launcher out in Local as smartlauncher.exe, with its configuration
        /// pointed at Remote and the given settings changed.
        /// </summary>
        public string InstallLauncher(string folder, params string[] settings)
        {
            string build = AppDomain.CurrentDomain.BaseDirectory;
            foreach (string file in new[] { "SmartLauncher.exe", "System.Resources.Extensions.dll", "System.Memory.dll", "System.Buffers.dll", "System.Numerics.Vectors.dll", "System.Runtime.CompilerServices.Unsafe.dll", "libShell32.so", "libUser32.so" })
            {
                File.Copy(Path.Combine(build, file), Path.Combine(folder, file == "SmartLauncher.exe" ? "smartlauncher.exe" : file), true);
            }
            XmlDocument config = new XmlDocument();
            config.Load(Path.Combine(build, "launcher.config"));
            settings = new[] { "RepositoryHome", Remote, "ShellHome", Name }.Concat(settings).ToArray();
            for (int i = 0; i < settings.Length; i += 2)
            {
                config.SelectSingleNode(string.Format("//setting[@name='{0}']/value", settings[i])).InnerText = settings[i + 1];
            }
            config.Save(Path.Combine(folder, "smartlauncher.exe.config"));
            return Path.Combine(folder, "smartlauncher.exe");
        }

        /// <summary>
        /// Starts the launcher in Local as a user does, from Programs, with MONO_IOMAP=all.
        /// </summary>
        public Process StartLauncher(string arguments)
        {
            return Run("mono", string.Format("\"{0}\" {1}", Path.Combine(Local, "smartlauncher.exe"), arguments), Programs);
        }

        public static Process Run(string program, string arguments, string folder)
        {
            ProcessStartInfo start = new ProcessStartInfo(program, arguments);
            start.UseShellExecute = false;
            start.WorkingDirectory = folder ?? Environment.CurrentDirectory;
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            return Process.Start(start);
        }

        /// <summary>
        /// The names of the windows shown on the display, as xdotool lists them.
        /// </summary>
        public static string[] Windows()
        {
            ProcessStartInfo start = new ProcessStartInfo("xdotool", "search --onlyvisible --name . getwindowname %@");
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            using (Process xdotool = Process.Start(start))
            {
                string output = xdotool.StandardOutput.ReadToEnd();
                xdotool.WaitForExit();
                return output.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
            }
        }

        /// <summary>
        /// Brings the window of that name to the front and types keys into it, as a user does.
        /// </summary>
        public static void Press(string window, string keys)
        {
            Run("xdotool", string.Format("search --onlyvisible --name \"^{0}$\" windowactivate --sync key {1}", window, keys), null).WaitForExit();
        }

        /// <summary>
        /// Ends the launchers started from this repository's folders.
        /// </summary>
        public void StopLaunchers()
        {
            Run("pkill", string.Format("-f \"{0}\"", Home), null).WaitForExit();
            WaitFor(() =>
            {
                Process pgrep = Run("pgrep", string.Format("-f \"{0}\"", Home), null);
                pgrep.WaitForExit();
                return pgrep.ExitCode != 0;
            }, 10);
        }

        public void Dispose()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Dispose();
            }
            StopLaunchers();
            Environment.CurrentDirectory = previousDirectory;
            Settings.Default.Reset();
            try
            {
                Directory.Delete(Home, true);
            }
            catch
            {
            }
        }
    }

    /// <summary>
    /// Answers the modal forms, message boxes included, that an action opens, and tells what they
    /// said.
    /// </summary>
    public static class Modal
    {
        public static List<string> Answer(Func<Form, DialogResult> answer, Action action)
        {
            List<string> said = new List<string>();
            List<Form> answered = new List<Form>();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 200;
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (form.Modal && form.Visible && !answered.Contains(form))
                    {
                        answered.Add(form);
                        FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        said.Add(text != null ? (string)text.GetValue(form) : form.Text);
                        form.DialogResult = answer(form);
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
            return said;
        }

        /// <summary>
        /// Calls a private method of the form, as its menu or event would.
        /// </summary>
        public static void Call(object target, string method, params object[] arguments)
        {
            target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, arguments);
        }

        public static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
        }
    }
}
