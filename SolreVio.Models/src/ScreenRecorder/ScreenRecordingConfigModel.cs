using SolreVio.Models.Base;
using SQLite;

namespace SolreVio.Models.ScreenRecorder
{
    /// <summary>
    /// 录制配置
    /// </summary>
    [Table("ScreenRecordingConfig")]
    public class ScreenRecordingConfigModel : ModelBase
    { 
        /// <summary>
        /// 录制存储文件路径
        /// </summary>
        public string OutPutFolder { get; set; }

        /// <summary>
        /// 录制视频的格式
        /// </summary>
        public string OutPutFormat { get; set; }

        /// <summary>
        /// 录制视频的帧率
        /// </summary>
        public int FrameRate { get; set; }

        /// <summary>
        /// 录制视频视频的解码方式，摄取视频封装格式
        /// </summary>
        public string Codec { get; set; }

        /// <summary>
        /// 录制视频的质量：高，中，低
        /// </summary>
        public int Quality { get; set; }

        /// <summary>
        /// 录制视频的时长,单位秒
        /// </summary>
        public int RecordingDuration { get; set; }

        /// <summary>
        /// 是否显示录制工具栏
        /// </summary>
        public bool IsShowToolBar { get; set; }

        /// <summary>
        /// 快捷键
        /// </summary>
        public string Hotkeys { get; set; }

        /// <summary>
        /// 开始录制的时候是否最小化到托盘。
        /// </summary>
        public bool ToTrayWhenStartReocrding { get; set; }

        /// <summary>
        /// The parameterless constructor lets SQLite-net build the row when reading the table;
        /// removing it breaks loading.
        /// </summary>
        public ScreenRecordingConfigModel()
        {
        }
    }
}
