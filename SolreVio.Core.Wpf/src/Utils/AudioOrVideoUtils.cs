using System.Collections.Generic;
using System.IO;

namespace SolreVio.Core.Wpf.Utils
{
    public static class AudioOrVideoUtils
    {
        /// <summary>
        /// Entries are lower case with a leading dot, matching the lower-cased result of
        /// Path.GetExtension.
        /// </summary>
        public static readonly HashSet<string> VideoTypeList = new HashSet<string>
        {
            ".mp4",
            ".mov",
            ".mkv",
            ".avi",
            ".wmv",
            ".m4v",
            ".xvid",
            ".asf",
            ".dv",
            ".mpeg",
            ".vob",
            ".webm",
            ".ogv",
            ".divx",
            ".3gp",
            ".mxf",
            ".ts",
            ".trp",
            ".mpg",
            ".flv",
            ".f4v",
            ".m2ts"
        };

        /// <summary>
        /// Takes a file path or an extension with its dot, such as ".mp4".
        /// </summary>
        public static bool IsVideoFile(string filePath)
        {
            // Path.GetExtension returns an empty string when there is no extension, which matches
            // no entry.
            var extension = Path.GetExtension(filePath).ToLower();
            return VideoTypeList.Contains(extension);
        }
    }
}
