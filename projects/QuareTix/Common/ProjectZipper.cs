/*
 * Packs files and folders into one zip archive with Ionic.Zip and restores such an archive into a
 * project folder. UnzipFiles checks every entry with IsInsideFolder before it clears the target's
 * top-level files and matching photo-plan subfolders, and only then extracts.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Ionic.Zip;

using QuareTix.Simulation.ProgressWindow;
using QuareTix.PVexpress.Deklarationen;

namespace QuareTix.Common
{
    public class ProjectZipper
    {
        public void ZipFiles(List<string> fileList,List<string> folderList, string desFileName)
        {
            // Removing an old archive first keeps its entries out of the new one.
            if (File.Exists(desFileName))
                File.Delete(desFileName);

            using (ZipFile zipFile = new ZipFile(desFileName))
            {
                foreach (string file in fileList)
                {
                    // An empty archive path puts each file at the zip root.
                    zipFile.AddFile(file,"");
                }
                foreach(string folder in folderList)
                {
                    // A trailing separator leaves an empty last part, so the part before it is
                    // used: C:\Proj\Fotos\ gives Fotos.
                    string[] dirSplit = folder.Split(Path.DirectorySeparatorChar);
                    string dirName = dirSplit[dirSplit.Length-1];
                    if (dirName == "")
                        dirName = dirSplit[dirSplit.Length - 2];

                    zipFile.AddDirectory(folder,dirName);
                }

                zipFile.Save();
            }
        }


        public void UnzipFiles(string FileName, String directoryName)
        {
            using (ZipFile zip = new ZipFile(FileName))
            {
                try
                {
                    // Every entry is checked before anything is deleted or extracted, so one bad
                    // path stops the restore with nothing changed.
                    string baseFolder = Path.GetFullPath(directoryName);
                    foreach (ZipEntry entry in zip)
                    {
                        if (!IsInsideFolder(baseFolder, entry.FileName))
                            throw new IOException("Invalid entry in project file: " + entry.FileName);
                    }

                    foreach(string file in Directory.GetFiles(directoryName))
                     File.Delete(file);

                     string[] projectFolderSplit = ConfigManager.Instance.GetPhotoPlanFolder().Split('\\');

                     // The second-to-last part of the photo-plan path is the name pattern, so
                     // C:\Proj\Fotos\ deletes only subfolders named Fotos.
                     foreach (string dir in Directory.GetDirectories(directoryName,projectFolderSplit[projectFolderSplit.Length-2]))
                     {
                         foreach (string file in Directory.GetFiles(dir))
                             File.Delete(file);

                         // The files are removed first; the recursive delete also removes any
                         // subfolders such a folder still holds.
                         Directory.Delete(dir, true);
                     }

                    foreach (ZipEntry entry in zip)
                        entry.Extract(directoryName, ExtractExistingFileAction.OverwriteSilently);
                }
                catch (Exception e)
                {
                    // Callers get a plain Exception carrying only the original message.
                    throw new Exception(e.Message);
                }
            }
        }

        /// <summary>
        /// Accepts an entry only if its resolved path lies under the base or is the base itself,
        /// ignoring case: with base C:\Data, a/b.txt passes, while ..\x.txt resolves to C:\x.txt
        /// and fails.
        /// </summary>
        private static bool IsInsideFolder(string baseFolder, string entryName)
        {
            // The appended separator stops a sibling like C:\DataOld from matching C:\Data.
            string basePrefix = baseFolder.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string target = Path.GetFullPath(Path.Combine(baseFolder, entryName));
            return target.StartsWith(basePrefix, StringComparison.OrdinalIgnoreCase)
                || (target.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar).Equals(basePrefix, StringComparison.OrdinalIgnoreCase);
        }
    }
}
