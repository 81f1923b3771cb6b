namespace SolreVio.Models.Enums
{
    /// <summary>
    /// 格式工厂转换记录表中MediaType字段类型
    /// </summary>
    public enum FileType
    {
        /// <summary>
        /// 什么都不是
        /// </summary>
        None = 0,
        /// <summary>
        /// 视频
        /// </summary>
        Composite = 1,
        /// <summary>
        /// 音频
        /// </summary>
        Audio = 2,
        /// <summary>
        /// 图片
        /// </summary>
        Picture = 3,

        /// <summary>
        /// Names the convert views and services use for the same values.
        /// </summary>
        Undefined = None,
        Video = Composite,
        VideoFile = Composite,
        AudioFile = Audio
    }
}
