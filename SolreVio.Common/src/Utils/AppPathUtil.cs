using System;
using System.IO;

namespace SolreVio.Common.Utils
{
    /// <summary>
    /// The program's per-user data folders.
    /// </summary>
    public static class AppPathUtil
    {
        /// <summary>
        /// %LocalAppData%\SolreVio Video Converter, the folder the database and logs also use.
        /// </summary>
        public static string CachePath =>
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "SolreVio Video Converter");

        /// <summary>
        /// The folder downloaded upgrade installers are saved in; created when missing.
        /// </summary>
        public static string UpgradeDownLoadSavePath
        {
            get
            {
                var path = Path.Combine(CachePath, "Upgrade");
                Directory.CreateDirectory(path);
                return path;
            }
        }
    }
}
