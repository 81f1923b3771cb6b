using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using SolreVio.Extensions;

namespace SolreVio.Core.Wpf
{
    public static class FileSystem
    {
        /// <summary>
        /// True when the folder exists and a file can be written to it, read back and deleted.
        /// </summary>
        public static bool FolderHasReadAndWritePermission(string folderPath)
        {
            if (string.IsNullOrWhiteSpace(folderPath) || !Directory.Exists(folderPath))
            {
                return false;
            }

            var probePath = Path.Combine(folderPath, Guid.NewGuid().ToString("N") + ".tmp");
            try
            {
                File.WriteAllText(probePath, string.Empty);
                File.ReadAllText(probePath);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                try
                {
                    File.Delete(probePath);
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Opens the folder in the file manager. With isFolder false the path is a file, and its
        /// folder is opened with the file selected.
        /// </summary>
        public static void OpenFolder(string path, bool isFolder)
        {
            if (OperatingSystem.IsWindows())
            {
                var arguments = isFolder ? $"\"{path}\"" : $"/select,\"{path}\"";
                Process.Start(new ProcessStartInfo("explorer.exe", arguments) { UseShellExecute = true });
                return;
            }

            var folder = isFolder ? path : Path.GetDirectoryName(path);
            Process.Start(new ProcessStartInfo(folder) { UseShellExecute = true });
        }

        /// <summary>
        /// Opens the file with the application the system has for it.
        /// </summary>
        public static void openFile(string filePath)
        {
            Process.Start(new ProcessStartInfo(filePath) { UseShellExecute = true });
        }

        /// <summary>
        /// Drops the characters a file name may not hold, e.g. "a:b?" gives "ab".
        /// </summary>
        public static string RemoveInvalidCharacters(string fileName)
        {
            if (string.IsNullOrEmpty(fileName))
            {
                return fileName;
            }

            var invalidChars = Path.GetInvalidFileNameChars().Concat(new[] { '\\', '/', ':', '*', '?', '"', '<', '>', '|' }).ToHashSet();
            return new string(fileName.Where(c => !invalidChars.Contains(c)).ToArray());
        }

        /// <summary>
        /// Copies the folder with its subfolders; a file already in the destination is replaced
        /// only when the source file was written later.
        /// </summary>
        public static bool CopyFolder(string sourcePath, string destPath)
        {
            if (!Directory.Exists(destPath))
            {
                Directory.CreateDirectory(destPath);
            }
            DirectoryInfo dir = new DirectoryInfo(sourcePath);
            FileInfo[] files = dir.GetFiles();

            foreach (FileInfo file in files)
            {
                string destFilePath = Path.Combine(destPath, file.Name);
                if (File.Exists(destFilePath))
                {
                    FileInfo destFile = new FileInfo(destFilePath);
                    if (file.LastWriteTime > destFile.LastWriteTime)
                    {
                        file.CopyToFile(destFilePath, true);
                    }
                }
                else
                {
                    file.CopyToFile(destFilePath, true);
                }
            }
            DirectoryInfo[] dirs = dir.GetDirectories();
            for (int i = 0; i < dirs.Length; i++)
            {
                CopyFolder(dirs[i].FullName, Path.Combine(destPath,dirs[i].Name));
            }

            return true;
        }
    }
}
