using System;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Windows.Forms;

namespace SmartLauncher
{
    public class User32
    {
        [DllImport("User32.dll")]
        public static extern int DestroyIcon(IntPtr hIcon);
    }

    /// <summary>
    /// Reads shell icons through SHGetFileInfo for file names and for folders.
    /// </summary>
    public class IconReader
    {
        //Options to specify the size of icons to return :
        public enum IconSize
        {
            Large = 0,
            Small = 1
        }

        //Options to specify whether folders should be in the open or closed state :
        public enum FolderType
        {
            Open = 0,
            Closed = 1
        }

        //Function to retrieve the icon associated to a specific File :
        public static Icon GetFileIcon(string name, IconSize size, bool linkOverlay )
        {
            Shell32.SHFILEINFO shfi = new Shell32.SHFILEINFO();
            // With SHGFI_USEFILEATTRIBUTES the shell uses the given attributes instead of the
            // disk, so the file need not exist and the icon follows its extension.
            uint flags = Shell32.SHGFI_ICON | Shell32.SHGFI_USEFILEATTRIBUTES;

            if (linkOverlay)
                flags += Shell32.SHGFI_LINKOVERLAY;

            // Each flag is a separate bit added once, so adding them gives the same value as
            // OR-ing.
            if (IconSize.Small == size)
                flags = flags + Shell32.SHGFI_SMALLICON;
            else
                flags = flags + Shell32.SHGFI_LARGEICON;

            Shell32.SHGetFileInfo(name, Shell32.FILE_ATTRIBUTE_NORMAL, ref shfi, (uint)Marshal.SizeOf(shfi), flags);

            // Copy (clone) the returned icon to a new object, thus allowing us to clean-up the instance returned by SHGetFileInfo
            Icon icon = (Icon)Icon.FromHandle(shfi.hIcon).Clone();
            // SHGetFileInfo hands out a new icon handle on every call; skipping DestroyIcon leaks
            // one handle per call.
            User32.DestroyIcon(shfi.hIcon); // Cleanup

            return icon;
        }

        //Function to retrieve the icon associated with the given folder
        public static Icon GetFolderIcon(IconSize size, FolderType folderType)
        {
            uint flags = Shell32.SHGFI_ICON | Shell32.SHGFI_USEFILEATTRIBUTES;

            if (FolderType.Open == folderType)
                flags += Shell32.SHGFI_OPENICON;

            if (IconSize.Small == size)
                flags += Shell32.SHGFI_SMALLICON;
            else
                flags += Shell32.SHGFI_LARGEICON;

            Shell32.SHFILEINFO shfi = new Shell32.SHFILEINFO();

            // No path is passed, so the icon comes from the directory attribute alone.
            Shell32.SHGetFileInfo(null, Shell32.FILE_ATTRIBUTE_DIRECTORY, ref shfi, (uint)Marshal.SizeOf(shfi), flags);

            Icon icon = (Icon)Icon.FromHandle(shfi.hIcon).Clone();
            User32.DestroyIcon(shfi.hIcon);

            return icon;
        }
    }
}
