using System;
using System.Collections.Generic;
using System.IO;

namespace SolreVio.Common.Utils
{
    public static class FileSystemUtil
    {
        /// <summary>
        /// The path itself when no file has it, else the first free "name(n).ext" beside it,
        /// e.g. "setup.exe" gives "setup(1).exe".
        /// </summary>
        public static string GetUniqueFilePath(string filePath)
        {
            if (!File.Exists(filePath))
            {
                return filePath;
            }

            var directory = Path.GetDirectoryName(filePath) ?? string.Empty;
            var name = Path.GetFileNameWithoutExtension(filePath);
            var extension = Path.GetExtension(filePath);
            var index = 1;
            string uniquePath;
            do
            {
                uniquePath = Path.Combine(directory, $"{name}({index}){extension}");
                index++;
            } while (File.Exists(uniquePath));

            return uniquePath;
        }

        /// <summary>
        /// Moves the file to the new path; returns the new path, or an empty string when it
        /// cannot be moved.
        /// </summary>
        public static string ReNameFile(string filePath, string newFilePath)
        {
            try
            {
                File.Move(filePath, newFilePath);
                return newFilePath;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Adds the folder's files to the list, with those of its subfolders when recursive is
        /// true.
        /// </summary>
        public static void GetFolderAllFiles(string folderPath, ref List<string> files, bool recursive)
        {
            files.AddRange(Directory.GetFiles(folderPath));
            if (!recursive)
            {
                return;
            }

            foreach (var directory in Directory.GetDirectories(folderPath))
            {
                GetFolderAllFiles(directory, ref files, true);
            }
        }
    }
}
