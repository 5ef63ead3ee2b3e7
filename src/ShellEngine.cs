/*
 * Keeps a folder of shortcuts under the Programs menu in step with the files the repository scan
 * finds. Synchronize maps a local path to its menu folder, has Scan collect the existing .lnk
 * files there into the shared list keyed by their arguments, then creates shortcuts for unmatched
 * files and deletes shortcuts left unmatched. Synchronize empties the list at its start and end.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Windows.Forms;
using System.Collections.Generic;
using SmartLauncher.Properties;


namespace SmartLauncher
{
    internal static class ShellEngine
    {
        /// <summary>
        /// During Synchronize, matched entries are removed, so only shortcuts without a repository
        /// file remain.
        /// </summary>
        private static SortedList<string, ShellShortcut> shortcuts;

        static ShellEngine()
        {
            shortcuts = new SortedList<string, ShellShortcut>();
        }

        /// <summary>
        /// Returns how many shortcuts were deleted. startPath must begin with
        /// ApplicationStartInfo.LocalRoot: that prefix is cut off and the rest appended to the
        /// ShellHome menu folder, so root C:\Repo and start path C:\Repo\Tools give
        /// Programs\ShellHome\Tools.
        /// </summary>
        public static int Synchronize(string startPath)
        {
            shortcuts.Clear();

            // Limpiando los accesos directos del menú de programas.
            startPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Programs), Settings.Default.ShellHome) + startPath.Substring(ApplicationStartInfo.LocalRoot.Length);

            // Realiza la búsqueda.
            Scan(startPath);
            // Refreshes RepositoryEngine.Files, which the loop below compares with the shortcuts
            // just collected.
            RepositoryEngine.Scan(true, true);

            // Compara contenido de la carpeta de accesos directos con los archivos existentes.
            string startupHome;
            ShellShortcut shell;
            string key;

            foreach (RepositoryItem ri in RepositoryEngine.Files.Values)
            {
                // Created shortcuts store the quoted absolute path as their arguments, so this
                // rebuilds the key Scan used for an existing shortcut to the file.
                key = String.Format("\"{0}\"", ri.AbsolutePath);

                if (!shortcuts.ContainsKey(key))
                {
                    startupHome = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Programs), Settings.Default.ShellHome);
                    // FolderName is appended directly to the menu folder, with no separator added.
                    startupHome = startupHome + ri.FolderName + "\\" + Path.GetFileNameWithoutExtension(ri.ProductName) + ".lnk";

                    shell = new ShellShortcut(startupHome);
                    // The shortcut starts this program, with any ".vshost" removed from its
                    // lower-cased path, and passes the file as its argument.
                    shell.Path = Environment.GetCommandLineArgs()[0].ToLower().Replace(".vshost", "");
                    shell.WorkingDirectory = Path.GetDirectoryName(ri.AbsolutePath);
                    shell.Arguments = key;
                    shell.Description = ri.ProductName;
                    shell.IconPath = ri.AbsolutePath;
                    shell.IconIndex = 0;
                    shell.WindowStyle = ProcessWindowStyle.Normal;

                    if (!Directory.Exists(Path.GetDirectoryName(shell.LinkPath)))
                    {
                        Directory.CreateDirectory(Path.GetDirectoryName(shell.LinkPath));
                    }

                    shell.Save();
                }
                else
                {
                    // Removing matched entries leaves only shortcuts whose arguments name no
                    // repository file.
                    shortcuts.Remove(key);
                }
            }

            foreach (ShellShortcut shortcut in shortcuts.Values)
            {
                // The deleted entries stay in the list so their count can be returned.
                File.Delete(shortcut.LinkPath);
            }

            SyncEngine.RemoveEmptyFolders(startPath);

            // Crea un icono para SmartLauncher
            if (Settings.Default.CreateSmartLauncherIcon)
            {
                // This shortcut sits in the ShellHome folder, is named after ShellHome, and is
                // rewritten on every call.
                startupHome = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Programs), Settings.Default.ShellHome) + "\\" + Settings.Default.ShellHome + ".lnk";

                shell = new ShellShortcut(startupHome);
                shell.Path = Environment.GetCommandLineArgs()[0].ToLower().Replace(".vshost", "");
                shell.WorkingDirectory = Path.GetDirectoryName(startupHome);
                shell.Description = Application.ProductName;

                // An Icon setting starting with "extern:" in any case names an icon file under the
                // local root; Substring(7) drops that seven-character prefix.
                if (!Settings.Default.Icon.ToLower().StartsWith("extern:"))
                {
                    shell.IconPath = Environment.GetCommandLineArgs()[0].ToLower().Replace(".vshost", "");
                    shell.IconIndex = 0;
                }
                else
                {
                    shell.IconPath = Path.Combine(ApplicationStartInfo.LocalRoot, Settings.Default.Icon.Substring(7));
                }

                shell.WindowStyle = ProcessWindowStyle.Normal;

                if (!Directory.Exists(Path.GetDirectoryName(shell.LinkPath)))
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(shell.LinkPath));
                }

                shell.Save();
            }

            // The count of the links deleted above, taken before the list is emptied.
            int removed = shortcuts.Count;
            shortcuts.Clear();

            return removed;
        }

        /// <summary>
        /// Recorre la ruta de un directorio especificado y añade los
        /// archivos no opcionales a la lista de visualización.
        /// </summary>
        /// <param name="startPath">Directorio de inicio de búsqueda.</param>
        public static void Scan(string startPath)
        {
            if (!Directory.Exists(startPath))
            {
                // Creating a missing folder lets the listing calls below run, leaving an empty
                // menu folder.
                Directory.CreateDirectory(startPath);
            }

            string[] arrFileNames = Directory.GetFiles(startPath);
            ShellShortcut item;

            foreach (string fileName in arrFileNames)
            {
                if (Path.GetExtension(fileName).ToLower() == ".lnk")
                {
                    item = new ShellShortcut(fileName);
                    item.IsDirty = true;

                    try
                    {
                        // SortedList.Add throws on a key already present, so of shortcuts sharing
                        // the same arguments only the first found is kept.
                        shortcuts.Add(item.Arguments, item);
                    }
                    catch
                    {
                        // El valor ya existe.
                    }
                }
            }

            arrFileNames = Directory.GetDirectories(startPath);

            foreach (string folderName in arrFileNames)
            {
                // Each subfolder's shortcuts go into the same shared list.
                Scan(folderName);
            }
        }

        public static SortedList<string, ShellShortcut> Shortcuts
        {
            // After Synchronize returns, this list is empty.
            get { return shortcuts; }
        }

    } // class
} // namespace
