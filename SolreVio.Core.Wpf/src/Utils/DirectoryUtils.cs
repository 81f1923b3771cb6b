using System;
using System.IO;

namespace SolreVio.Core.Wpf.Utils
{
    public static class DirectoryUtils
    {
        /// <summary>
        /// Creates the folder when it is missing; false when it cannot be created.
        /// </summary>
        public static bool CreateFilePath(string path)
        {
            try
            {
                Directory.CreateDirectory(path);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
