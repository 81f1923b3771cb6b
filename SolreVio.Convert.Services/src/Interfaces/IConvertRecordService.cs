using System.Collections.Generic;
using System.Threading.Tasks;
using SolreVio.Core.Wpf;
using SolreVio.Convert.Models;
using SolreVio.FFmpegService.Models;
using SolreVio.Models.Configs;

namespace SolreVio.Convert.Services.Interfaces
{
    /// <summary>
    /// Keeps the convert queue and the history of finished conversions.
    /// </summary>
    interface IConvertRecordService
    {
        /// <summary>
        /// 添加文件
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        Task<Result<ConvertRecordModel>> AddFileAsync(string filePath);

        /// <summary>
        /// 删除记录
        /// </summary>
        /// <param name="record"></param>
        /// <param name="isDelLocalFile"></param>
        /// <returns></returns>
        bool DeleteRecord(ConvertRecordModel record, bool isDelLocalFile = false);

        /// <summary>
        /// 批量删除记录
        /// </summary>
        /// <param name="isDelLocalFile"></param>
        /// <param name="records"></param>
        /// <returns></returns>
        bool DeleteRecords(bool isDelLocalFile = false, params ConvertRecordModel[] records);

        /// <summary>
        /// 获取历史转换记录（转换成功）
        /// </summary>
        /// <returns></returns>
        List<ConvertRecordModel> GetHistoryConvertRecords();

        /// <summary>
        /// 批量删除历史转换记录
        /// </summary>
        /// <param name="isDelLocalFile"></param>
        /// <param name="records"></param>
        /// <returns></returns>
        bool DeleteHistoryConvertRecords(bool isDelLocalFile = false, params ConvertRecordModel[] records);

        /// <summary>
        /// 将转换记录保存为历史记录
        /// </summary>
        /// <param name="convertRecord"></param>
        /// <returns></returns>
        bool AddHistoryConvertRecord(ConvertRecordModel convertRecord);

        /// <summary>
        /// 取得未转换记录
        /// </summary>
        /// <returns></returns>
        List<ConvertRecordModel> GetUnConvertRecords();

        /// <summary>
        /// 获取当前的记录队列
        /// </summary>
        /// <returns></returns>
        List<ConvertRecordModel> GetConvertRecords();

        /// <summary>
        /// 取得一个未转换记录
        /// </summary>
        /// <returns></returns>
        Task<ConvertRecordModel?> GetUnConvertRecordAsync();

        /// <summary>
        /// 获取视频源文件媒体信息
        /// </summary>
        /// <param name="recordId"></param>
        /// <returns></returns>
        Task<MediaModel?> GetMediaInfoAsync(string recordId);

        /// <summary>
        /// 重置导出相关信息
        /// </summary>
        /// <param name="convertRecord"></param>
        /// <param name="isCreateFile"></param>
        /// <returns></returns>
        ConvertRecordModel? ReSetExportInfo(ConvertRecordModel convertRecord, bool isCreateFile = false);

        /// <summary>
        /// 取得配置项
        /// </summary>
        /// <param name="exportConfigPlatformItem"></param>
        /// <returns></returns>
        ExportConfigPlatformItemModel? GetConfigFormatItem(ExportConfigPlatformItemModel exportConfigPlatformItem);
    }
}
