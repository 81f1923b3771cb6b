using System.Drawing;

namespace LorveNor.ScreenRecorder.Models
{
    /// <summary>
    ///     录制参数
    /// </summary>
    public class ScreenRecordingOptions
    {
        /// <summary>
        ///     区域
        /// </summary>
        public Rectangle RegionRect { get; set; }

        /// <summary>
        ///     输出音量
        /// </summary>
        public double OutputVolume { get; set; }

        /// <summary>
        ///     输入音量
        /// </summary>
        public double InputVolume { get; set; }

        /// <summary>
        ///     屏幕Index
        /// </summary>
        public int DisplayIndex { get; set; }
    }
}
