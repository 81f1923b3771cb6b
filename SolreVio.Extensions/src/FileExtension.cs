/*
 * Extension methods that read a file's size from its path, turn kilobyte counts into MB or GB
 * figures and text, and split a path into a name and an extension. Numeric results are rounded by
 * formatting to two decimals and parsing the string back. GetFileSizeToMB starts from the already
 * rounded KB value, so its result is rounded twice.
 */
using System.IO;

namespace SolreVio.Extensions
{
    /// <summary>
    /// 文件/文件夹 扩展
    /// </summary>
    public static class FileExtension
    {
        /// <summary>
        /// 获取文件大小
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public static double GetFileSizeToKb(this string filePath)
        {
            var fileInfo = new FileInfo(filePath);
            var fileSize = (double)fileInfo.Length / 1024;
            // For example, 1536 bytes gives 1.5 KB, and 1000 bytes gives 0.9765625, which is
            // stored as 0.98.
            return double.Parse(fileSize.ToString("F2"));
        }
        /// <summary>
        /// 获取文件大小M
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public static double GetFileSizeToMB(this string filePath)
        {
            var fileSize = filePath.GetFileSizeToKb();
            // For example, 2048.5 KB becomes 2.0004…, which rounds to 2.00 and returns 2.
            var fileSizeMb = fileSize / 1024;
            return double.Parse(fileSizeMb.ToString("F2"));
        }
        /// <summary>
        /// 文件大小转换成文字
        /// </summary>
        /// <param name="fileSizeKb"></param>
        /// <returns></returns>
        public static string ToFileSizeString(this double fileSizeKb)
        {
            var fileSizeMb = fileSizeKb / 1024;
            // The GB form starts at 1048576 KB, which gives "1.00 GB". Smaller values stay in MB,
            // so 512 KB gives "0.50 MB".
            if (fileSizeMb >= 1024)
            {
                return (fileSizeMb / 1024).ToString("F2") + " GB";
            }
            return fileSizeMb.ToString("F2") + " MB";
        }
        /// <summary>
        /// MB
        /// </summary>
        /// <param name="fileSizeKb"></param>
        /// <returns></returns>
        public static double ToFileSizeMB(this double fileSizeKb)
        {
            var fileSizeMb = fileSizeKb / 1024;
            return double.Parse(fileSizeMb.ToString("F2"));
        }
        /// <summary>
        /// 获取文件后缀
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public static string GetExtension(this string filePath)
        {
            // Path.GetExtension returns the last suffix with its dot, so "a.tar.gz" gives "gz". A
            // path with no extension gives an empty string.
            return Path.GetExtension(filePath).Replace(".", "");
        }
        /// <summary>
        /// 获取文件名字
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public static string GetFileName(this string filePath)
        {
            // Only the last suffix is removed, so "dir/b.tar.gz" gives "b.tar".
            return Path.GetFileNameWithoutExtension(filePath);
        }

        /// <summary>
        /// 复制文件
        /// </summary>
        public static void CopyToFile(this FileInfo file, string destFileName, bool overwrite)
        {
            file.CopyTo(destFileName, overwrite);
        }
    }
}
