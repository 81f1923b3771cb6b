using System;
using System.Diagnostics;

namespace SolreVio.Downloader.Services.Common
{
    public partial class DownloadProcessTools
    {
        /// <summary>
        /// Ends the process with this id together with every process it started (the downloader
        /// runs ffmpeg for merging and audio extraction).
        /// </summary>
        private static void KillProcessTree(int processId)
        {
            try
            {
                Process.GetProcessById(processId).Kill(true);
            }
            catch (ArgumentException)
            {
                // The process has already exited.
            }
        }
    }
}
