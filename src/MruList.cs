using System.Collections.Generic;
using System.Drawing;

namespace SmartLauncher
{
    /// <summary>
    /// An application started from the launcher, with its icons for the menus.
    /// </summary>
    internal class MruItem
    {
        public MruItem(string filename, string filepath)
        {
            Filename = filename;
            Filepath = filepath;
            SmallIcon = IconReader.GetFileIcon(filepath, IconReader.IconSize.Small, false);
            LargeIcon = IconReader.GetFileIcon(filepath, IconReader.IconSize.Large, false);
        }

        public string Filename { get; private set; }

        public string Filepath { get; private set; }

        public Icon SmallIcon { get; private set; }

        public Icon LargeIcon { get; private set; }
    }

    /// <summary>
    /// The most recently used applications, newest first; it lives as long as the window.
    /// </summary>
    internal class MruList
    {
        /// <summary>
        /// The menus, the toolbar and the tray menu each have ten slots.
        /// </summary>
        public const int MaxItems = 10;

        private List<MruItem> items = new List<MruItem>();

        public List<MruItem> Items { get { return items; } }

        public void Add(string name, string path)
        {
            Remove(path);
            items.Insert(0, new MruItem(name, path));
            if (items.Count > MaxItems)
            {
                items.RemoveAt(MaxItems);
            }
        }

        public void Remove(string path)
        {
            items.RemoveAll(item => string.Compare(item.Filepath, path, true) == 0);
        }
    }
}
