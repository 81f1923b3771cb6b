using SolreVio.Downloader.Services.Common;
using SolreVio.Downloader.Models;
using System;
using System.Threading.Tasks;

namespace SolreVio.Downloader.Services.Interfaces
{
    /// <summary>
    /// One instance per download. downAction must be set before Download so progress and results
    /// are received.
    /// </summary>
    public interface IVideoDownload
    {
        /// <summary>
        /// 进度条显示
        /// </summary>
        public Action<ReturnType, DownloadProgress> downAction { get; set; }



        /// <summary>
        /// 下载视频（原始下载地址）
        /// </summary>
        /// <param name="downloadparameter">下载参数</param>
        /// <returns></returns>
        Task<int> Download(Downloadparameter downloadparameter);
        /// <summary>
        ///获取视频列表
        /// </summary>
        /// <param name="videoUrl">url地址</param>
        /// <returns></returns>

        Task<string> GetVideoInfo(string videoUrl);
        /// <summary>
        /// 删除下载记录以及文件
        /// </summary>
        /// <param name="videoPath"></param>
        /// <param name="thumBnail"></param>
        /// <returns></returns>
        bool DeleteRecord(string videoPath,string thumBnail);
        /// <summary>
        /// 重新下载
        /// </summary>
        /// <param name="formatId"></param>
        /// <param name="outputPath"></param>
        /// <param name="videUrl"></param>
        /// <param name="duration"></param>
        void ReDownload(string formatId, string outputPath, string videUrl, int duration);
        /// <summary>
        /// 终止下载
        /// </summary>
        void CancelDownload();
        /// <summary>
        /// 获取下载视频缩略图
        /// </summary>
        /// <param name="url"></param>
        /// <param name="actionCallback"></param>
        void GetDownloadMediaThumbnailImage(string url, Action<string> actionCallback);

    }
}
