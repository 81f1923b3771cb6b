using SolreVio.Convert.Models;
using SolreVio.Core.Wpf;
using SolreVio.FFmpegService.Models;
using SolreVio.Models.Configs;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace SolreVio.Convert.Services.Interfaces
{
    /// <summary>
    /// Raised as a conversion progresses, with its result and progress.
    /// </summary>
    public delegate void ConvertChangedDelegate(Result<ConvertRecordModel> result, double progress);

    /// <summary>
    /// Raised when a record is created from an added file; index gives its position.
    /// </summary>
    public delegate void ConvertCreatedDelegate(Result<ConvertRecordModel> result, int index);

    /// <summary>
    /// Raised after a batch of files has been added.
    /// </summary>
    public delegate void ConvertAddFilesComplete();

    public interface IConvertService
    {
        event ConvertChangedDelegate? ConvertChanged;
        event ConvertCreatedDelegate? ConvertCreated;
        event ConvertAddFilesComplete? ConvertAddFilesComplete;

        /// <summary>
        /// 批量添加文件(异步)
        /// </summary>
        /// <param name="cancelToken"></param>
        /// <param name="filePaths"></param>
        /// <returns></returns>
        Task AddFilesAsync(CancellationToken cancelToken = default, params string[] filePaths);

        /// <summary>
        /// 打开文件夹(异步)
        /// </summary>
        /// <param name="dirPath"></param>
        /// <param name="cancelToken"></param>
        /// <returns></returns>
        int OpenFolder(string dirPath, CancellationToken cancelToken = default);

        /// <summary>
        /// 获取历史转换记录（转换成功）
        /// </summary>
        /// <returns></returns>
        List<ConvertRecordModel> GetHistoryConvertRecords();

        /// <summary>
        /// 删除转换记录
        /// </summary>
        /// <param name="isDelLocalFile"></param>
        /// <param name="records"></param>
        /// <returns></returns>
        bool DeleteRecord(bool isDelLocalFile = false, params ConvertRecordModel[] records);

        /// <summary>
        /// 删除历史转换记录
        /// </summary>
        /// <param name="isDelLocalFile"></param>
        /// <param name="records"></param>
        /// <returns></returns>
        bool DeleteHistoryRecord(bool isDelLocalFile = false, params ConvertRecordModel[] records);

        /// <summary>
        /// 设置导出目录
        /// </summary>
        /// <returns></returns>
        bool SetExportPath(ExportPathModel exportPathModel);

        /// <summary>
        /// 设置导出记录名
        /// </summary>
        /// <param name="convertRecordId"></param>
        /// <param name="exportName"></param>
        /// <returns></returns>
        bool SetConvertExportName(string convertRecordId, string exportName);

        /// <summary>
        /// 转换
        /// </summary>
        /// <param name="convertRecords"></param>
        void Convert(params ConvertRecordModel[] convertRecords);

        /// <summary>
        /// 取消转换
        /// </summary>
        /// <param name="records"></param>
        void CancelConvert(params ConvertRecordModel[] records);

        /// <summary>
        /// 设置导出格式配置（记录）
        /// </summary>
        /// <param name="convertRecordModel">转换记录</param>
        /// <param name="exportConfigPlatformItem"></param>
        void SetExportConfigPlatformItem(ConvertRecordModel convertRecordModel, ExportConfigPlatformItemModel exportConfigPlatformItem);

        /// <summary>
        /// 设置导出格式配置（用户操作）
        /// </summary>
        /// <param name="exportConfigPlatformItem"></param>
        void SetExportConfigPlatformItem(ExportConfigPlatformItemModel exportConfigPlatformItem);

        /// <summary>
        /// 取得配置项
        /// </summary>
        /// <param name="exportConfigPlatformItem"></param>
        /// <returns></returns>
        ExportConfigPlatformItemModel? GetConfigFormatItem(ExportConfigPlatformItemModel exportConfigPlatformItem);

        /// <summary>
        /// 获取当前任务队列
        /// </summary>
        /// <returns></returns>
        List<ConvertRecordModel> GetConvertRecords();
    }
}
