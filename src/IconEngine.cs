using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using SmartLauncher.Properties;

namespace SmartLauncher
{
    /// <summary>
    /// The image lists of the application list, filled with each file's shell icons, and the
    /// launcher's own icon. Each thread has its own lists: the window's are bound to its list, and
    /// the background compare at start reads local files while the window's thread shows them.
    /// </summary>
    internal static class IconEngine
    {
        [ThreadStatic]
        private static ImageList smallImageList;
        [ThreadStatic]
        private static ImageList largeImageList;
        [ThreadStatic]
        private static Dictionary<string, int> indexes;

        public static ImageList SmallImageList { get { return smallImageList ?? (smallImageList = NewImageList(16)); } }

        public static ImageList LargeImageList { get { return largeImageList ?? (largeImageList = NewImageList(32)); } }

        /// <summary>
        /// Puts the file's small and large icon at one index in both lists and returns it; a path
        /// already added keeps its index.
        /// </summary>
        public static int AddFileIcon(string path)
        {
            string key = path.ToLower();
            int index;
            indexes = indexes ?? new Dictionary<string, int>();
            if (!indexes.TryGetValue(key, out index))
            {
                SmallImageList.Images.Add(IconReader.GetFileIcon(path, IconReader.IconSize.Small, false));
                LargeImageList.Images.Add(IconReader.GetFileIcon(path, IconReader.IconSize.Large, false));
                index = smallImageList.Images.Count - 1;
                indexes.Add(key, index);
            }
            return index;
        }

        /// <summary>
        /// The icon that Settings.Icon names: "extern:file" is an .ico file under LocalRoot, any
        /// other value an icon of the resources; the built-in icon when it is not found.
        /// </summary>
        public static Icon GetApplicationIcon()
        {
            try
            {
                if (Settings.Default.Icon.ToLower().StartsWith("extern:"))
                {
                    return new Icon(Path.Combine(ApplicationStartInfo.LocalRoot, Settings.Default.Icon.Substring(7)));
                }
                // GetObject returns null for an unknown name, and a resource that is not an icon
                // fails the cast: both fall back to the built-in icon.
                Icon icon = (Icon)Resources.ResourceManager.GetObject(Settings.Default.Icon);
                if (icon != null)
                {
                    return icon;
                }
            }
            catch
            {
            }
            return Resources.icoSmartLauncher;
        }

        private static ImageList NewImageList(int size)
        {
            ImageList list = new ImageList();
            list.ColorDepth = ColorDepth.Depth32Bit;
            list.ImageSize = new Size(size, size);
            return list;
        }
    }
}
