/*
 * Tests the recently used list through the main form: applications are started by double-clicking
 * their entries in the list view, and the three recent slots of the File menu, the toolbar and the
 * tray menu are then read back, clicked and checked. The form's private controls and handlers are
 * reached by name through Modal. Each test gets its own repository, which Dispose removes. The
 * last test drives MruList directly to check its ten-entry limit and how it moves an entry to the
 * top.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SmartLauncher.Tests
{
    /// <summary>
    /// The most recently used applications in the File menu, the toolbar and the tray menu.
    /// </summary>
    public class MruTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance of the class for each Fact, so each test gets a separate
        /// repository and no files are shared.
        /// </summary>
        private readonly TestRepository repository = new TestRepository();

        public void Dispose()
        {
            repository.Dispose();
        }

        /// <summary>
        /// Single throws if no item, or more than one item, has this text; otherwise the item is
        /// selected and the private double-click handler runs as if the user had clicked.
        /// </summary>
        private static void DoubleClick(MainForm form, string application)
        {
            ListView list = Modal.Field<ListView>(form, "myList");
            list.Items.Cast<ListViewItem>().Single(i => i.Text == application).Selected = true;
            Modal.Call(form, "myList_DoubleClick", list, EventArgs.Empty);
        }

        /// <summary>
        /// Reads the controls named slot+"0" to slot+"2"; a slot that is not Available reads as
        /// null, so an unused slot matches a null in the expected arrays.
        /// </summary>
        private static string[] Shown(MainForm form, string slot)
        {
            string[] shown = new string[3];
            for (int i = 0; i < 3; i++)
            {
                ToolStripItem item = Modal.Field<ToolStripItem>(form, slot + i);
                shown[i] = item.Available ? item.Text : null;
            }
            return shown;
        }

        [Fact]
        public void StartedApplicationsShowNewestFirstInTheMenusAndStartAgainFromThem()
        {
            string writer = TestRepository.App(Path.Combine(repository.Local, "office/writer.exe"), "writer");
            string calc = TestRepository.App(Path.Combine(repository.Local, "office/calc.exe"), "calc");
            MainForm form = TestRepository.OpenMainForm();

            DoubleClick(form, "writer");
            DoubleClick(form, "calc");

            // calc was started last, so it heads all three lists, and the third slot is unused.
            string[] expected = { "calc", "writer", null };
            Assert.Equal(expected, Shown(form, "mnuMru"));
            Assert.Equal(expected, Shown(form, "btnMru"));
            Assert.Equal(expected, Shown(form, "popupMru"));
            Assert.NotNull(TestRepository.Ran(calc));

            // Slot 1 holds writer, so clicking it starts writer a second time and moves it to the
            // top.
            Modal.Field<ToolStripMenuItem>(form, "mnuMru1").PerformClick();
            // Two runs leave two lines in the run record, each ending in a newline; splitting on
            // '\n' then gives three parts, the last one empty.
            Assert.True(TestRepository.WaitFor(() => TestRepository.Ran(writer).Split('\n').Length == 3));
            Assert.Equal(new[] { "writer", "calc", null }, Shown(form, "mnuMru"));
        }

        [Fact]
        public void AnEntryWhoseFileWasDeletedIsReportedAndLeavesTheList()
        {
            string writer = TestRepository.App(Path.Combine(repository.Local, "office/writer.exe"), "writer");
            MainForm form = TestRepository.OpenMainForm();
            DoubleClick(form, "writer");
            TestRepository.Ran(writer);
            File.Delete(writer);

            // Modal.Answer answers OK to every dialog raised by the click and returns the text
            // each dialog showed.
            var said = Modal.Answer(dialog => DialogResult.OK, () => Modal.Field<ToolStripButton>(form, "btnMru0").PerformClick());

            Assert.Equal(new[] { "The application writer has not been found. Please update your repository." }, said);
            Assert.Equal(new string[] { null, null, null }, Shown(form, "btnMru"));
            // With the list now empty, the separator before the toolbar slots is hidden along with
            // the slots.
            Assert.False(Modal.Field<ToolStripSeparator>(form, "toolStripSeparator2").Available);
        }

        [Fact]
        public void TheListKeepsTenEntriesAndMovesARestartedOneToTheTop()
        {
            string app = TestRepository.Write(repository.Local, "office/app.exe", "", TestRepository.OldDate);
            MruList mru = new MruList();
            for (int i = 0; i < 12; i++)
            {
                mru.Add("app" + i, app + i);
            }
            // The path of app5 is added again under a new name, so that entry moves to the top as
            // "again" and no second entry is made: the twelve adds had left app11 to app2, and
            // "again" now heads that list while app5 drops out of its old place.
            mru.Add("again", app + 5);

            Assert.Equal(10, mru.Items.Count);
            Assert.Equal(new[] { "again", "app11", "app10", "app9", "app8", "app7", "app6", "app4", "app3", "app2" }, mru.Items.Select(i => i.Filename));
            // Remove looks an entry up by its path, not by its display name.
            mru.Remove(app + 11);
            Assert.DoesNotContain(mru.Items, i => i.Filename == "app11");
        }
    }
}
