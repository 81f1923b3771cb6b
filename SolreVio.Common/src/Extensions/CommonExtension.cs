using System;

namespace SolreVio.Common.Extensions
{
    public static class CommonExtension
    {
        /// <summary>
        /// The characters a Windows file name may not hold.
        /// </summary>
        private static readonly char[] InvalidFileNameChars = { '\\', '/', ':', '*', '?', '"', '<', '>', '|' };

        /// <summary>
        /// A bit rate in bits per second as kilobits, e.g. 128000 gives "128kbps".
        /// </summary>
        public static string ToBitRateFormatString(this double bitRate)
        {
            return $"{Math.Round(bitRate / 1000)}kbps";
        }

        /// <summary>
        /// True when the name holds a character a file name may not hold: \ / : * ? " &lt; &gt; |
        /// </summary>
        public static bool CheckInvalidFileName(this string fileName)
        {
            if (string.IsNullOrEmpty(fileName))
            {
                return false;
            }

            return fileName.IndexOfAny(InvalidFileNameChars) >= 0;
        }
    }
}
