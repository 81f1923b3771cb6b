/*
 * Treats two files as equal when their names and lengths match; paths, dates and contents are
 * ignored.
 */
using System.Collections.Generic;
using System.IO;

namespace SolreVio.RegisterService.PasCheckWapper
{
    internal class FileCompare: IEqualityComparer<FileInfo>
    {
        public FileCompare() { }
        public bool Equals(FileInfo f1, FileInfo f2)
        {
            return f1.Name == f2.Name && f1.Length == f2.Length;
        }

        /// <summary>
        /// Hashes the same two properties that Equals compares, so equal files always hash alike.
        /// </summary>
        public int GetHashCode(FileInfo fi)
        {
            string s = $"{fi.Name}{fi.Length}";
            return s.GetHashCode();
        }
    }
}
