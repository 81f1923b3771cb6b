using System;

namespace SolreVio.Core.Wpf.Utils
{
    public static class ByteConverter
    {
        /// <summary>
        /// Size in megabytes with up to two decimals, e.g. 1572864 gives "1.5" and 0 gives "0".
        /// </summary>
        public static string BytesToMB(long bytes)
        {
            return Math.Round(bytes / 1024d / 1024d, 2).ToString();
        }
    }
}
