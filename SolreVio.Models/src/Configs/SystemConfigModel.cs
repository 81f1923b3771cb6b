using SolreVio.Models.Base;

using SQLite;

namespace SolreVio.Models.Configs
{
    /// <summary>
    /// 系统配置
    /// </summary>
    [Table("SystemConfig")]
    public class SystemConfigModel : ModelBase
    {
        /// <summary>
        /// 转换同时进行数量 创建进程后表示进程数量
        /// </summary>
        public int ConvertTaskCount { get; set; }

        /// <summary>
        /// 转换视频完成后是否自动删除原视频
        /// </summary>
        public bool ConvertedIsDel { get; set; }

        /// <summary>
        /// 制作完成后执行动作
        /// </summary>
        public ConvertedAfterActionTypeDao ConvertedAfterActionType { get; set; }

        /// <summary>
        /// 转换视频默认保存地址
        /// </summary>
        public string ConvertSavePath { get; set; }

        /// <summary>
        /// 转换视频是否是导出到源文件同目录下
        /// </summary>
        public bool ConvertExportPathIsSourcePath { get; set; }

        /// <summary>
        /// 下载视频默认保存目录
        /// </summary>
        public string DownloadSavePath { get; set; }

        /// <summary>
        /// 下载视频同一时间下载的链接数量
        /// </summary>
        public int DownloadTaskCount { get; set; }

        /// <summary>
        /// 录屏默认目录
        /// </summary>
        public string RecordSavePath { get; set; }

        /// <summary>
        /// 是否启用下载记录数据同步
        /// </summary>
        public bool DownloadHistoryModelIsSynced { get; set; }

        /// <summary>
        /// 是否启用系统配置数据同步
        /// </summary>
        public bool IsSystemConfigSync { get; set; }

        /// <summary>
        /// 是否启用格式工厂数据同步
        /// </summary>
        public bool IsConvertRecordSync { get; set; }

        /// <summary>
        /// 是否启用录屏数据同步
        /// </summary>
        public bool IsScreenRecordSync { get; set; }

    	/// <summary>
	    /// 是否每次启动时自动检测录屏
	    /// </summary>
	    public bool IsCheckScreenRecord { get; set; }

    }
}
