/*
 * Tests the Start-menu shortcuts at three levels. ShellEngine.Synchronize builds and prunes a
 * folder of .lnk files under Programs/SmartLauncher that mirrors the local repository.
 * ShellShortcut writes link files and reads them back. The main form starts a link placed in the
 * repository and hands an application's shortcut to a drag-and-drop target. Link maps a
 * repository-relative path into the mirror folder.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SmartLauncher.Properties;
using Xunit;

namespace SmartLauncher.Tests
{
    /// <summary>
    /// The Start-menu shortcuts: the .lnk files and the folder that mirrors the repository.
    /// </summary>
    public class ShortcutTests : IDisposable
    {
        private readonly TestRepository repository = new TestRepository();

        public void Dispose()
        {
            repository.Dispose();
        }

        /// <summary>
        /// For example, "office/writer.lnk" maps to Programs/SmartLauncher/office/writer.lnk.
        /// </summary>
        private string Link(string relativePath)
        {
            return Path.Combine(repository.Programs, "SmartLauncher", relativePath);
        }

        [Fact]
        public void ShellSynchronizeMakesAShortcutPerApplicationAndRemovesThoseWhoseApplicationIsGone()
        {
            string writer = TestRepository.Write(repository.Local, "office/writer.exe", "w", TestRepository.OldDate);
            string notes = TestRepository.Write(repository.Local, "tools/notes.exe", "n", TestRepository.OldDate);
            // The "extern:" prefix makes the icon path relative to the local repository, as the
            // launcher.IconPath assertion below checks.
            Settings.Default["Icon"] = "extern:img\\launcher.ico";

            ShellEngine.Synchronize(ApplicationStartInfo.LocalRoot);

            ShellShortcut link = new ShellShortcut(Link("office/writer.lnk"));
            // Each shortcut targets the launcher's own executable, lower-cased, and passes the
            // application's quoted path as its argument, so a shortcut starts the application
            // through the launcher.
            Assert.Equal(Environment.GetCommandLineArgs()[0].ToLower(), link.Path);
            Assert.Equal("\"" + writer + "\"", link.Arguments);
            Assert.Equal(Path.GetDirectoryName(writer), link.WorkingDirectory);
            Assert.True(File.Exists(Link("tools/notes.lnk")));
            ShellShortcut launcher = new ShellShortcut(Link("SmartLauncher.lnk"));
            Assert.Equal(Path.Combine(repository.Local, "img\\launcher.ico"), launcher.IconPath);

            File.Delete(notes);
            // A second pass removes the shortcut of the deleted notes.exe and the tools folder
            // that is left empty, and keeps writer's link.
            ShellEngine.Synchronize(ApplicationStartInfo.LocalRoot);

            Assert.True(File.Exists(Link("office/writer.lnk")));
            Assert.False(Directory.Exists(Link("tools")));
        }

        [Fact]
        public void ALinkKeepsWhatWasSavedInTheShellLinkLayout()
        {
            // The non-ASCII file name and argument check that such text survives a save and a
            // read.
            string path = Path.Combine(repository.Programs, "é.lnk");
            ShellShortcut link = new ShellShortcut(path);
            link.Path = "C:\\Apps\\writer.exe";
            link.Arguments = "\"C:\\Repo\\ü writer.exe\"";
            link.WorkingDirectory = "C:\\Repo";
            link.Description = "Writer";
            link.IconPath = "C:\\Repo\\writer.ico";
            link.IconIndex = 2;
            link.WindowStyle = ProcessWindowStyle.Maximized;
            link.Save();

            // The saved bytes are checked directly and not only through ShellShortcut, so a writer
            // and a reader that agree on a wrong layout still fail: the value 0x4C must be at
            // offset 0, followed by the given GUID in bytes 4 to 19.
            byte[] data = File.ReadAllBytes(path);
            Assert.Equal(0x4C, BitConverter.ToInt32(data, 0));
            Assert.Equal(new Guid("00021401-0000-0000-C000-000000000046"), new Guid(data.Skip(4).Take(16).ToArray()));
            ShellShortcut read = new ShellShortcut(path);
            // A fresh ShellShortcut on the same file must read back every property set above.
            Assert.Equal(new object[] { link.Path, link.Arguments, link.WorkingDirectory, link.Description, link.IconPath, 2, ProcessWindowStyle.Maximized },
                new object[] { read.Path, read.Arguments, read.WorkingDirectory, read.Description, read.IconPath, read.IconIndex, read.WindowStyle });
        }

        [Fact]
        public void ALinkInTheRepositoryStartsItsTarget()
        {
            string writer = TestRepository.App(Path.Combine(repository.Home, "apps/writer.exe"), "writer");
            // The link sits inside the local repository, so the list shows it under its file name
            // without the extension, "tool".
            ShellShortcut link = new ShellShortcut(Path.Combine(repository.Local, "office/tool.lnk"));
            Directory.CreateDirectory(Path.GetDirectoryName(link.LinkPath));
            link.Path = writer;
            link.Save();
            MainForm form = TestRepository.OpenMainForm();

            ListView list = Modal.Field<ListView>(form, "myList");
            list.Items.Cast<ListViewItem>().Single(i => i.Text == "tool").Selected = true;
            // Enter on a selected link starts the link's target, here writer.
            Modal.Call(form, "myList_KeyDown", list, new KeyEventArgs(Keys.Enter));

            Assert.NotNull(TestRepository.Ran(writer));
        }

        [Fact]
        public void DraggingAnApplicationHandsItsShortcutToTheDropTarget()
        {
            string writer = TestRepository.Write(repository.Local, "office/writer.exe", "w", TestRepository.OldDate);
            // Synchronize runs first so that office/writer.lnk exists for the drag to hand over.
            ShellEngine.Synchronize(ApplicationStartInfo.LocalRoot);
            MainForm form = TestRepository.OpenMainForm();
            Form target = new Form();
            target.AllowDrop = true;
            target.StartPosition = FormStartPosition.Manual;
            target.Bounds = new System.Drawing.Rectangle(0, 0, 200, 200);
            string[] formats = null;
            byte[] contents = null;
            // Accepting the drag with the Link effect lets the drop happen; the DragDrop handler
            // records the offered formats and the FileContents stream for the checks below.
            target.DragEnter += (sender, e) => e.Effect = DragDropEffects.Link;
            target.DragDrop += (sender, e) =>
            {
                formats = e.Data.GetFormats();
                contents = ((MemoryStream)e.Data.GetData("FileContents")).ToArray();
            };
            target.Show();
            target.Activate();
            Application.DoEvents();
            // The button goes down, then the pointer moves onto the drop target and lets go while
            // the drag runs.
            TestRepository.Run("sh", "-c \"xdotool mousemove 600 600 mousedown 1; sleep 2; xdotool mousemove 100 100; sleep 1; xdotool mousemove 110 110; sleep 1; xdotool mouseup 1\"", null);
            // A condition that never holds makes WaitFor run to its limit of 1, which gives the
            // script time to press the button before the drag starts.
            TestRepository.WaitFor(() => false, 1);
            ListView list = Modal.Field<ListView>(form, "myList");
            list.Items[0].Selected = true;
            // The drag runs inside this call while the script moves the pointer over the target
            // and releases it, so formats and contents are filled in by the time the call returns.
            Modal.Call(form, "myList_ItemDrag", list, new ItemDragEventArgs(MouseButtons.Left, list.Items[0]));

            Assert.Contains("FileGroupDescriptor", formats);
            // The dropped contents must be the exact bytes of the shortcut that Synchronize wrote.
            Assert.Equal(File.ReadAllBytes(Link("office/writer.lnk")), contents);

            // Update Center items carry no shortcut: their drag does nothing.
            formats = null;
            // In the Update Center view the list holds sync entries, so the selected item offers
            // no shortcut and DragDrop never fires.
            Modal.Call(form, "mnuUpdateCenter_Click", null, EventArgs.Empty);
            list.Items[0].Selected = true;
            Modal.Call(form, "myList_ItemDrag", list, new ItemDragEventArgs(MouseButtons.Left, list.Items[0]));
            Assert.Null(formats);
        }
    }
}
