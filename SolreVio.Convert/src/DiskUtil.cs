/*
 * Checks whether the drive holding a rooted path has at least a given number of megabytes free,
 * and returns the root directory of a path.
 */
namespace SolreVio.Convert
{
    using System;
    using System.IO;

    public class DiskUtil
    {
        public static bool CountDiskSpace(string fileFullPath, double fileSize)
        {
            if (!Path.IsPathRooted(fileFullPath))
            {
                throw new ArgumentException("fileFullPath is error ");
            }
            string pathRoot = Path.GetPathRoot(fileFullPath);
            DriveInfo[] drives = DriveInfo.GetDrives();
            double freeSpaceMb = 0.0;
            for (int i = 0; i < drives.Length; i++)
            {
                // The match is an exact string comparison of the drive name with the path root,
                // for example "C:\" against "C:\".
                if (drives[i].Name == pathRoot)
                {
                    // Dividing the long byte count by a long truncates to whole megabytes before
                    // the value becomes a double, so 1,572,864 free bytes gives 1.0 rather than
                    // 1.5.
                    freeSpaceMb = drives[i].TotalFreeSpace / 1048576L;
                }
            }
            // When no drive name matches the root, freeSpaceMb stays 0, so only a fileSize of zero or
            // less returns true.
            return (freeSpaceMb >= fileSize);
        }

        /// <summary>
        /// DirectoryInfo resolves a relative path against the current directory, so for such a path
        /// the root of that directory's drive is returned.
        /// </summary>
        public static string GetRootDirectory(string filePath)
        {
            DirectoryInfo info = new DirectoryInfo(filePath);
            return info.Root.FullName;
        }
    }
}
