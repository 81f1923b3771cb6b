/*
 * Carries one download progress report: percent, speed, size, info text, and whether the file was
 * trimmed, with its new duration.
 */
namespace SolreVio.Downloader.Services.Common
{
    /// <summary>
    /// 下载进度
    /// </summary>
    public class DownloadProgress
    {
        public double percentage { get; set; }
        public string speed { get; set; }

        public string download_size { get; set; }

        public string Info { get; set; }

        public bool IsCropping { get; set; }

        public double Newduration { get; set; }


    }
}
