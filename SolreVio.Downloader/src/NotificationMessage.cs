/*
 * Sends messages broadcast from the main view to the downloader: setting and config-refresh
 * messages re-read the download count and output options, and an exit message answers through its
 * callback whether a download is still running.
 */
using SolreVio.Core.Wpf;

namespace SolreVio.Downloader
{
    public class NotificationMessage
    {
        /// <summary>       
        /// 处理MainView中广播的消息
        /// </summary>
        /// <param name="value">广播消息的携带值</param>
        /// <param name="MessageTypeMessage">消息类型对象</param>
        public static void HandleMessage(object value, MessageTypeMessage MessageTypeMessage)
        {
            // Message types not listed here are ignored.
            switch (MessageTypeMessage.MessageType)
            {
                case MessageType.Setting:
                case MessageType.RefreshSystemConfig:
                    HandleDownloadStting(value);
                    break;
                case MessageType.Exit:
                    HandleIsDownloading(MessageTypeMessage);
                    break;
            }
        }
        /// <summary>
        /// 下载设置
        /// </summary>
        /// <param name="value"></param>
        public static void HandleDownloadStting(object value)
        {
            // Uses the shared queue and downloading view model from PublicViewModel, so both must
            // have been created before a settings message arrives.
            PublicViewModel.downloadQueue.ChangeSlimCount();
            PublicViewModel.downloadingViewModel.ChangeOutputItemS();
        }
        /// <summary>
        /// 处理退出时，查看下载任务没有被取消
        /// </summary>
        /// <param name="MessageTypeMessage"></param>
        public static void HandleIsDownloading(MessageTypeMessage MessageTypeMessage)
        {
            // True when at least one active task has not been cancelled, as GetDownloadIng
            // decides.
            if (PublicViewModel.downloadQueue.GetDownloadIng())
            {
                MessageTypeMessage.Callback?.Invoke(true);
            }
            else
            {
                MessageTypeMessage.Callback?.Invoke(false);
            }
            
        }
    }
}
