namespace SolreVio.FFmpegService.Enums;

/// <summary>
/// 文件类型
/// </summary>
public enum FileType
{
    /// <summary>
    /// 无
    /// </summary>
    None,
    /// <summary>
    /// Media holding both video and audio.
    /// </summary>
    Composite,
    /// <summary>
    /// 音频
    /// </summary>
    Audio,
    /// <summary>
    /// 图片
    /// </summary>
    Picture
}
