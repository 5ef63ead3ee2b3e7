/*
 * Runs the launcher as a separate process and checks it through the window titles it opens and the
 * files it leaves. The tests install the launcher into the local or the remote repository, start
 * it with a command line, wait for titles listed by TestRepository.Windows and send keys with
 * Press. They cover the start script, a missing application, a start that updates the repository
 * before running an application, the update-at-startup option, and the self-update that replaces
 * the launcher's own files.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace SmartLauncher.Tests
{
    /// <summary>
    /// The launcher started as its own process, as a user starts it, from a lower-case folder.
    /// </summary>
    public class StartTests : IDisposable
    {
        private readonly TestRepository repository = new TestRepository();

        /// <summary>
        /// The main window's title: the repository name followed by the version and build the
        /// launcher shows.
        /// </summary>
        private string MainWindow
        {
            get { return repository.Name + " - Version 1.00 (Build 000)"; }
        }

        public void Dispose()
        {
            repository.Dispose();
        }

        /// <summary>
        /// Waits, with a limit of 30, for a window whose title is exactly this text.
        /// </summary>
        private static bool Shows(string window)
        {
            return TestRepository.WaitFor(() => TestRepository.Windows().Contains(window), 30);
        }

        [Fact]
        public void TheStartCommandOpensTheMainWindowWithTheApplicationsShortcuts()
        {
            string home = Path.Combine(repository.Home, "start");
            // The script sits in the stubs folder four levels above the directory of the test
            // binaries.
            string script = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/start.sh"));
            System.Diagnostics.ProcessStartInfo start = new System.Diagnostics.ProcessStartInfo("sh", "\"" + script + "\"");
            // EnvironmentVariables can only be applied to the started process when UseShellExecute
            // is false; SMARTLAUNCHER_HOME tells the script which folder to lay out.
            start.UseShellExecute = false;
            start.EnvironmentVariables["SMARTLAUNCHER_HOME"] = home;
            System.Diagnostics.Process.Start(start);

            // The information pane names the remote repository that the script made.
            Assert.True(TestRepository.WaitFor(() => TestRepository.Windows().Contains(Path.Combine(home, "remote")), 60));
            // The window started by the script carries the name "SmartLauncher", and the script
            // leaves the Start-menu shortcut and the remote notes.exe under home.
            Assert.Contains("SmartLauncher - Version 1.00 (Build 000)", TestRepository.Windows());
            Assert.True(File.Exists(Path.Combine(home, "programs/SmartLauncher/SmartLauncher.lnk")));
            Assert.True(File.Exists(Path.Combine(home, "remote/tools/notes.exe")));
        }

        [Fact]
        public void AnApplicationThatDoesNotExistIsReportedAndTheLauncherEnds()
        {
            repository.InstallLauncher(repository.Local);
            // The quoted path names a file that does not exist.
            var launcher = repository.StartLauncher("\"" + Path.Combine(repository.Local, "office/missing.exe") + "\"");

            // The report appears in a window titled with the repository name, and Return dismisses
            // it.
            Assert.True(Shows(repository.Name));
            TestRepository.Press(repository.Name, "Return");

            // WaitForExit takes milliseconds; the process must end by itself without opening the
            // main window or creating the Start-menu folder.
            Assert.True(launcher.WaitForExit(30000));
            Assert.DoesNotContain(MainWindow, TestRepository.Windows());
            Assert.False(Directory.Exists(Path.Combine(repository.Programs, repository.Name)));
        }

        [Fact]
        public void TheAutomatedStartUpdatesTheRepositoryThenStartsTheApplication()
        {
            repository.InstallLauncher(repository.Local);
            string local = TestRepository.App(Path.Combine(repository.Local, "office/writer.exe"), "writer");
            // The remote copy's later write time marks the local copy as out of date, so the start
            // has to update the local copy before it runs the application.
            File.SetLastWriteTime(local, TestRepository.OldDate);
            string remote = TestRepository.App(Path.Combine(repository.Remote, "office/writer.exe"), "writer");
            File.SetLastWriteTime(remote, TestRepository.NewDate);
            TestRepository.Write(repository.Remote, "tools/notes.exe", "notes", TestRepository.NewDate);

            var launcher = repository.StartLauncher("\"" + local + "\" ");

            // The record holds exactly one run, and the local file now has the remote date, so the
            // application ran once and only after the update; notes.exe and its shortcut arrive in
            // the same pass.
            Assert.True(launcher.WaitForExit(60000));
            Assert.Equal("ran " + Environment.NewLine, TestRepository.Ran(local));
            Assert.Equal(TestRepository.NewDate, File.GetLastWriteTime(local));
            Assert.True(File.Exists(Path.Combine(repository.Local, "tools/notes.exe")));
            Assert.True(File.Exists(Path.Combine(repository.Programs, repository.Name, "tools/notes.lnk")));
        }

        [Fact]
        public void UpdateOnStartSetInOptionsSynchronizesTheNextStartBeforeTheWindowOpens()
        {
            repository.InstallLauncher(repository.Local);
            TestRepository.Write(repository.Remote, "tools/notes.exe", "notes", TestRepository.NewDate);
            repository.StartLauncher("");
            Assert.True(Shows(MainWindow));

            // Options, then the seventh control in tab order: "Update repository at startup".
            TestRepository.Press(MainWindow.Replace("(", "\\(").Replace(")", "\\)"), "ctrl+o");
            Assert.True(Shows("Application options"));
            // Space ticks the option reached after six Tabs, and Return closes the dialog,
            // accepting it.
            TestRepository.Press("Application options", "Tab Tab Tab Tab Tab Tab space Return");
            Assert.True(TestRepository.WaitFor(() => !TestRepository.Windows().Contains("Application options")));
            // Setting the option alone must not synchronize: notes.exe is still missing locally
            // after the launcher is stopped.
            repository.StopLaunchers();
            Assert.False(File.Exists(Path.Combine(repository.Local, "tools/notes.exe")));

            repository.StartLauncher("");

            // On the next start notes.exe is already in place when the main window appears, and
            // the log records Synchronize(True) starting.
            Assert.True(Shows(MainWindow));
            Assert.Equal("notes", File.ReadAllText(Path.Combine(repository.Local, "tools/notes.exe")));
            string log = File.ReadAllText(Path.Combine(repository.Programs, "smartlauncher.log"));
            Assert.Matches(@"\d\d:\d\d:\d\d START  SyncEngine.Synchronize\(True\)", log);
        }

        [Fact]
        public void SelfUpdateAsksThenSwapsTheLaunchersFilesThroughItsGuardianAndRestarts()
        {
            // The remote launcher is newer than the local one, and readme.txt exists only on the
            // share, so the self-update has something to offer and copy.
            string remote = repository.InstallLauncher(repository.Remote);
            File.SetLastWriteTime(remote, TestRepository.NewDate);
            TestRepository.Write(repository.Remote, "readme.txt", "new release", TestRepository.NewDate);
            string local = repository.InstallLauncher(repository.Local);
            // A file of the share that cannot be read (a socket, which no one can open) keeps its local copy.
            TestRepository.Write(repository.Local, "notes.txt", "kept", TestRepository.OldDate);
            // The command runs in repository.Remote, so the socket's relative name lands in the
            // share next to the other files.
            TestRepository.Run("python3", "-c \"import socket; socket.socket(socket.AF_UNIX).bind('notes.txt')\"", repository.Remote).WaitForExit();

            repository.StartLauncher("");
            Assert.True(Shows(repository.Name));
            // The launcher asks before updating itself, in a window titled with the repository
            // name; Return accepts.
            TestRepository.Press(repository.Name, "Return");

            Assert.True(Shows(MainWindow));
            Assert.Equal("new release", File.ReadAllText(Path.Combine(repository.Local, "readme.txt")));
            Assert.Equal("kept", File.ReadAllText(Path.Combine(repository.Local, "notes.txt")));
            Assert.Equal(TestRepository.NewDate, File.GetLastWriteTime(local));
            // After the restart no file starting with "old_" or "Self_" is left in the local
            // repository.
            Assert.DoesNotContain(Directory.GetFiles(repository.Local), f => Path.GetFileName(f).StartsWith("old_") || Path.GetFileName(f).StartsWith("Self_"));
        }
    }
}
