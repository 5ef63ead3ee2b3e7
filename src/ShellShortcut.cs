/*
 * Reads and writes .lnk shortcut files byte by byte. The constructor loads an existing file
 * through Read, which walks the header, skips any target ID list, takes the target path from the
 * link information and the other fields from the string data. Save rebuilds the whole file from
 * the properties, always with Unicode strings and a single local-path link information block, so
 * an ID list, times or a relative path in a file that was read are not written back.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;

namespace SmartLauncher
{
    /// <summary>
    /// A Windows Shell Link (.lnk) file, read and written in its documented binary layout: the
    /// header (icon index, show command), the link information that holds the target path, and
    /// the string data (description, working directory, arguments, icon location).
    /// </summary>
    internal class ShellShortcut
    {
        private const int HeaderSize = 0x4C;
        private const int HasLinkTargetIDList = 0x01;
        private const int HasLinkInfo = 0x02;
        private const int HasName = 0x04;
        private const int HasRelativePath = 0x08;
        private const int HasWorkingDir = 0x10;
        private const int HasArguments = 0x20;
        private const int HasIconLocation = 0x40;
        private const int IsUnicode = 0x80;
        // The flags of the five strings of the string data, in the order in which they are stored.
        private static readonly int[] StringFlags = { HasName, HasRelativePath, HasWorkingDir, HasArguments, HasIconLocation };
        /// <summary>
        /// Only these three show commands are mapped: Read turns any other value into Normal, and
        /// Save writes every other style, Hidden included, as SW_SHOWNORMAL.
        /// </summary>
        private const int SW_SHOWNORMAL = 1;
        private const int SW_SHOWMAXIMIZED = 3;
        private const int SW_SHOWMINNOACTIVE = 7;
        private static readonly Guid LinkClsid = new Guid("00021401-0000-0000-C000-000000000046");

        private string linkPath;

        public ShellShortcut(string linkPath)
        {
            this.linkPath = linkPath;
            WindowStyle = ProcessWindowStyle.Normal;
            if (File.Exists(linkPath))
            {
                Read(File.ReadAllBytes(linkPath));
            }
        }

        public string LinkPath { get { return linkPath; } }

        public string Path { get; set; }

        public string Arguments { get; set; }

        public string WorkingDirectory { get; set; }

        public string Description { get; set; }

        public string IconPath { get; set; }

        public int IconIndex { get; set; }

        public ProcessWindowStyle WindowStyle { get; set; }

        public bool IsDirty { get; set; }

        public void Save()
        {
            using (BinaryWriter writer = new BinaryWriter(File.Create(linkPath)))
            {
                // The null sits in the relative-path slot, which Save never fills, so a shortcut
                // whose Path came from its relative path is saved with Path as the link
                // information's base path.
                string[] strings = { Description, null, WorkingDirectory, Arguments, IconPath };
                // Each non-empty string adds its flag to the fixed two; with only Arguments set,
                // flags are 0x02 | 0x80 | 0x20 = 0xA2.
                int flags = HasLinkInfo | IsUnicode;
                for (int i = 0; i < strings.Length; i++)
                {
                    if (!string.IsNullOrEmpty(strings[i]))
                    {
                        flags |= StringFlags[i];
                    }
                }

                // Traced from these writes: 4 bytes of size and 16 of CLSID put the flags at 0x14;
                // flags, attributes, 24 bytes of times and the target size put the icon index at
                // 0x38 and the show command at 0x3C; 12 more bytes end the header at 0x4C, where
                // Read starts.
                writer.Write(HeaderSize);
                writer.Write(LinkClsid.ToByteArray());
                writer.Write(flags);
                writer.Write(0);                    // file attributes
                writer.Write(new byte[24]);         // creation, access and write times
                writer.Write(0);                    // target size
                writer.Write(IconIndex);
                writer.Write(WindowStyle == ProcessWindowStyle.Maximized ? SW_SHOWMAXIMIZED : WindowStyle == ProcessWindowStyle.Minimized ? SW_SHOWMINNOACTIVE : SW_SHOWNORMAL);
                writer.Write(new byte[12]);         // hot key and reserved fields

                // Link information: a fixed local volume and the target as its local base path.
                byte[] basePath = Encoding.Default.GetBytes((Path ?? "") + "\0");
                // Seven 4-byte header fields make 0x1C bytes; four 4-byte volume fields plus a
                // one-byte label make 0x11; with Path "C:\a" (5 bytes with its terminator) the
                // total is 0x1C + 0x11 + 5 + 1 = 51.
                const int infoHeaderSize = 0x1C;
                const int volumeIdSize = 0x11;
                writer.Write(infoHeaderSize + volumeIdSize + basePath.Length + 1);
                writer.Write(infoHeaderSize);
                writer.Write(1);                    // VolumeIDAndLocalBasePath
                writer.Write(infoHeaderSize);
                writer.Write(infoHeaderSize + volumeIdSize);
                writer.Write(0);                    // no network location
                writer.Write(infoHeaderSize + volumeIdSize + basePath.Length);
                writer.Write(volumeIdSize);
                writer.Write(3);                    // DRIVE_FIXED
                writer.Write(0);                    // serial number
                writer.Write(0x10);                 // label offset
                writer.Write((byte)0);              // empty label
                writer.Write(basePath);
                writer.Write((byte)0);              // empty common path suffix

                foreach (string value in strings)
                {
                    if (!string.IsNullOrEmpty(value))
                    {
                        // The prefix counts characters, not bytes, which is why Read doubles it
                        // when IsUnicode is set.
                        writer.Write((ushort)value.Length);
                        writer.Write(Encoding.Unicode.GetBytes(value));
                    }
                }
                writer.Write(0);                    // terminal extra data block
            }
        }

        private void Read(byte[] data)
        {
            int flags = BitConverter.ToInt32(data, 0x14);
            IconIndex = BitConverter.ToInt32(data, 0x38);
            int showCommand = BitConverter.ToInt32(data, 0x3C);
            WindowStyle = showCommand == SW_SHOWMAXIMIZED ? ProcessWindowStyle.Maximized : showCommand == SW_SHOWMINNOACTIVE ? ProcessWindowStyle.Minimized : ProcessWindowStyle.Normal;

            int position = HeaderSize;
            if ((flags & HasLinkTargetIDList) != 0)
            {
                // The ID list's 2-byte size does not count itself, hence the added 2.
                position += 2 + BitConverter.ToUInt16(data, position);
            }
            if ((flags & HasLinkInfo) != 0)
            {
                // Bit 1 marks a local volume and base path; without it Path stays null here and
                // may still come from the relative path below.
                int infoFlags = BitConverter.ToInt32(data, position + 8);
                if ((infoFlags & 1) != 0)
                {
                    // A header of 0x24 bytes or more adds the Unicode forms of the two paths.
                    bool unicodePaths = BitConverter.ToInt32(data, position + 4) >= 0x24;
                    // Offsets count from the block start: 16 and 24 hold the offsets of the
                    // single-byte base path and suffix, 28 and 32 their Unicode forms.
                    int basePathOffset = BitConverter.ToInt32(data, position + (unicodePaths ? 28 : 16));
                    int suffixOffset = BitConverter.ToInt32(data, position + (unicodePaths ? 32 : 24));
                    Path = ReadString(data, position + basePathOffset, unicodePaths) + ReadString(data, position + suffixOffset, unicodePaths);
                }
                // The block's first 4 bytes hold its total size, which moves position on to the
                // string data.
                position += BitConverter.ToInt32(data, position);
            }

            bool unicode = (flags & IsUnicode) != 0;
            string[] strings = new string[5];
            for (int i = 0; i < strings.Length; i++)
            {
                if ((flags & StringFlags[i]) != 0)
                {
                    // Every present string is consumed, used or not, so position stays aligned; an
                    // absent flag consumes nothing.
                    int length = BitConverter.ToUInt16(data, position) * (unicode ? 2 : 1);
                    strings[i] = (unicode ? Encoding.Unicode : Encoding.Default).GetString(data, position + 2, length);
                    position += 2 + length;
                }
            }
            Description = strings[0];
            WorkingDirectory = strings[2];
            Arguments = strings[3];
            IconPath = strings[4];
            // The relative path resolves against the .lnk file's folder: "..\bin\app.exe" beside
            // "C:\links\a.lnk" gives "C:\bin\app.exe".
            if (Path == null && strings[1] != null)
            {
                Path = System.IO.Path.GetFullPath(System.IO.Path.Combine(System.IO.Path.GetDirectoryName(linkPath), strings[1]));
            }
        }

        /// <summary>
        /// Reads a null-terminated string from the link information.
        /// </summary>
        private static string ReadString(byte[] data, int offset, bool unicode)
        {
            int end = offset;
            // Stops at the first zero byte, or for Unicode at a zero pair on an even step, and
            // never indexes past the array; the terminator is not returned.
            while (end + 1 < data.Length && (data[end] != 0 || (unicode && data[end + 1] != 0)))
            {
                end += unicode ? 2 : 1;
            }
            return (unicode ? Encoding.Unicode : Encoding.Default).GetString(data, offset, end - offset);
        }
    }
}
