using SolreVio.Models.Base;

using SQLite;

namespace SolreVio.Models.ScreenRecorder
{
    /// <summary>
    /// 屏幕录制记录
    /// </summary>
    [Table("ScreenRecorderHistory")]
    public class CaptureRecordModel : ModelBase
    {
        /// <summary>
        /// 缩略图地址,为空时会去查找默认图片
        /// </summary>
        public string ThumImagePath { get; set; }

        /// <summary>
        /// 格式
        /// </summary>
        public string FormatName { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public string FileName { get; set; }

        /// <summary>
        /// 文件路径
        /// </summary>
        public string FilePath { get; set; }

        /// <summary>
        /// 视频录制时长
        /// </summary>
        public double Duration { get; set; }

        /// <summary>
        /// 文件大小
        /// </summary>
        public double Size { get; set; }

        /// <summary>
        /// 视频尺寸比例 xx:xx
        /// </summary>
        public string Resolution { get; set; }

        /// <summary>
        /// 录制时间时间戳
        /// </summary>
        public long CreateTime { get; set; }
    }
}
