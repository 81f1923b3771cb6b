namespace SolreVio.Downloader.Services.Common
{
    /// <summary>
    /// 设置信息
    /// </summary>
    public class SettingInformation
    {
        /// <summary>
        /// 默认下载目录
        /// </summary>
        public string DefaultDownloadFolder { get; set; }
        /// <summary>
        /// 默认最大并发数量
        /// </summary>
        public int MaxConcurrentDownloadCount { get; set; } = 2;
        /// <summary>
        /// 上一次设置的下载格式项( video or Audio )
        /// </summary>
        public string LastFormat { get; set; }
        /// <summary>
        /// 默认设置的最大并发下载数量 2
        /// </summary>
        public int OriginalMaxDownloadCount { get; set; } = 2;
    }

    /// <summary>
    /// 软件下载模块返回
    /// </summary>
    public enum ReturnType
    {
        /// <summary>
        /// 下载错误
        /// </summary>
        down_error,
        /// <summary>
        /// 下载成功
        /// </summary>
        down_success,
        /// <summary>
        /// 普通下载，正在下载
        /// </summary>
        down_normal,
        /// <summary>
        /// 取消下载成功
        /// </summary>
        cancel_success,
        /// <summary>
        /// 取消下载失败
        /// </summary>
        cancel_error,

        /// <summary>
        /// info
        /// </summary>
        info
    }
}
