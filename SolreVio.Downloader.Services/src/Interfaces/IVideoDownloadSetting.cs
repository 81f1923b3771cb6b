using SolreVio.Models.Configs;
using SolreVio.Models.Download;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace SolreVio.Downloader.Services.Interfaces
{
    /// <summary>
    /// 设置服务
    /// </summary>
    public interface IVideoDownloadSetting
    {

        /// <summary>
        /// 获取保存路径
        /// </summary>
        string GetVideSavaAddress();
        /// <summary>
        /// 获取下载历史
        /// </summary>
        /// <param name="Issuccess"></param>
        /// <returns></returns>
        Task<List<DownloadHistoryModel>> GetDownLoaderHistory(bool Issuccess);
        /// <summary>
        /// 获取最后的值
        /// </summary>
        /// <returns></returns>
        DownloadHistoryModel GetDownLoaderHistoryLastt();
        /// <summary>
        /// 设置视频下载历史记录
        /// </summary>
        /// <param name="downloadHistoryModel"></param>
        /// <returns></returns>
        bool SetDownLoaderHistory(DownloadHistoryModel downloadHistoryModel);
        /// <summary>
        /// 更细下载历史记录
        /// </summary>
        /// <param name="downloadHistoryModel"></param>
        /// <returns></returns>
        bool UpdateDownLoaderHistory(DownloadHistoryModel downloadHistoryModel);
        /// <summary>
        /// 删除下载历史
        /// </summary>
        /// <param name="downloadHistoryModel"></param>
        /// <returns></returns>
        bool DeleteDownLoaderHistory(DownloadHistoryModel downloadHistoryModel);
        /// <summary>
        ///   删除全部下载历史
        /// </summary>
        /// <returns></returns>
        bool DeleteDownLoaderHistoryAll();



    }
}
