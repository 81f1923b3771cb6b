/*
 * Static holder for the objects the views, the queue and the message handlers share.
 * listCopyRightChannel starts empty, so CanDown allows every channel until the list is loaded.
 */
using SolreVio.Downloader.Model;
using SolreVio.Downloader.ViewModels;
using System.Collections.Generic;

namespace SolreVio.Downloader
{
    public class PublicViewModel
    {
        public static DownloadCompletedViewModel downloadCompletedViewModel { get; set; }
        public static DownloaderViewModel downloaderViewModel { get; set; }
        public static DownloadingViewModel downloadingViewModel { get; set; }
        public static DownloadQueue downloadQueue { get; set; }
        public static List<CopyRightChannel> listCopyRightChannel { get; set; } = new List<CopyRightChannel>();
    }
}
