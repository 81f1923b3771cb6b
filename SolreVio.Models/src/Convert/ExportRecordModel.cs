using SolreVio.Models.Base;
using SolreVio.Models.Enums;
using System;
using SQLite;

namespace SolreVio.Models.Convert
{
    /// <summary>
    /// 转换历史记录实体
    /// </summary>
    [Table("ConvertRecord")]
    public class ExportRecordModel : ModelBase
    {
        /// <summary>
        /// 转换状态
        /// </summary>
        public ConvertStatus ConvertStatus { get; set; }
        /// <summary>
        /// 记录的唯一ID
        /// </summary>
        public string Id { get; set; } = Guid.NewGuid().ToString().Replace("-", string.Empty);
        /// <summary>
        /// 转换运行时长
        /// </summary>
        public string ConvertRunTimeText { get; set; }
        /// <summary>
        /// 转换运行时长秒数
        /// </summary>
        public double ConvertSeconds { get; set; }
        /// <summary>
        /// 源文件类型
        /// </summary>
        public FileType FileType { get; set; }
        /// <summary>
        /// 源文件路径
        /// </summary>
        public string SourceFileAddress { get; set; }
        /// <summary>
        /// 原文件大小MB
        /// </summary>
        public double FileSize { get; set; }
        /// <summary>
        /// 转换的原始格式
        /// </summary>
        public string FileFormat { get; set; }
        /// <summary>
        /// 原始文件名
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 原始视频的宽度
        /// </summary>
        public int Width { get; set; }
        /// <summary>
        /// 原始视频的高度
        /// </summary>
        public int Height { get; set; }
        /// <summary>
        /// 总时长(秒)
        /// </summary>
        public double Duration { get; set; }
        /// <summary>
        /// 总时长(10:45:55:78转换为记录的时段)
        /// </summary>
        public string Time { get; set; }
        /// <summary>
        /// 比特率
        /// </summary>
        public double BitRate { get; set; }
        /// <summary>
        /// 缩略图路径
        /// </summary>
        public string ThumbImagePath { get; set; }
        /// <summary>
        /// 导出的目录
        /// </summary>
        public string ExportFilePath { get; set; }
        /// <summary>
        /// 导出的文件名
        /// </summary>
        public string ExportFileName { get; set; }
        /// <summary>
        /// 导出的文件格式
        /// </summary>
        public string ExportFileFormat { get; set; }
        /// <summary>
        /// 导出的分辨率
        /// </summary>
        public string ExportResolution { get; set; }
        /// <summary>
        /// 导出文件的大小单位M
        /// </summary>
        public double ExportFileSize { get; set; }
        /// <summary>
        /// 导出文件的时长单位秒
        /// </summary>
        public double ExportDuration { get; set; }
        /// <summary>
        /// 导出的文件类型
        /// </summary>
        public FileType ExportFileType { get; set; }
        /// <summary>
        /// 导出文件的比特率
        /// </summary>
        public double ExportBitRate { get; set; }

    }
}
