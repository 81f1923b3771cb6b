/*
 * Extends an export record with the chosen output path and platform export settings, plus per-run
 * conversion state: a task id, a process id, a cancellation source that is used to stop ffmpeg,
 * and the ffmpeg exit code. The four run-state members carry SQLite's [Ignore] and Newtonsoft's
 * [JsonIgnore], so they are neither stored as columns nor serialized.
 */
using SolreVio.Models.Configs;
using SolreVio.Models.Convert;
using Newtonsoft.Json;
using SQLite;
using System;
using System.Threading;

namespace SolreVio.Convert.Models
{
    /// <summary>
    /// Every member added here is nullable except ProcessId, which defaults to 0, so callers must
    /// check for null before use.
    /// </summary>
    public class ConvertRecordModel : ExportRecordModel
    {
        /// <summary>
        /// 导出路径详情
        /// </summary>
        public ExportPathModel? ExportPathItem { get; set; }
        /// <summary>
        /// 平台导出配置项
        /// </summary>
        public ExportConfigPlatformItemModel? ExportConfigPlatformItem { get; set; }
        /// <summary>
        /// 任务的唯一标识
        /// </summary>
        [Ignore]
        [JsonIgnore]
        public string? TaskId { get; set; }
        /// <summary>
        /// 进程ID
        /// </summary>
        [Ignore]
        [JsonIgnore]
        public int ProcessId { get; set; }
        /// <summary>
        /// 进度取消源，用于终止ffmpeg的运行
        /// </summary>
        [Ignore]
        [JsonIgnore]
        public CancellationTokenSource? CancellationTokenSource { get; set; }
        /// <summary>
        /// ffmpeg任务退出编码
        /// </summary>
        [Ignore]
        [JsonIgnore]
        public string? FfmpegExitedCode { get; set; }
    }
}
