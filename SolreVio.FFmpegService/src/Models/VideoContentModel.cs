using SolreVio.FFmpegService.Enums;

namespace SolreVio.FFmpegService.Models;

public class VideoContentModel
{
    /// <summary>
    /// Defaults: libx264 at 1024x768, 30 fps, 800 kbit/s bit rate, all held as ffmpeg argument strings.
    /// </summary>
    public VideoContentModel()
    {
        Encoder = "libx264";
        Width = "1024";
        Height = "768";
        FrameRate = "30";
        BitRate = "800";
    }
    /// <summary>
    /// 编码器
    /// </summary>
    public string Encoder { get; set; }
    
    
    /// <summary>
    /// 分辨率
    /// </summary>
    public string Resolution { get; set; }
    
    /// <summary>
    /// 帧率
    /// </summary>
    public string FrameRate { get; set; }
    
    /// <summary>
    /// 比特率
    /// </summary>
    public string BitRate { get; set; }
    
    /// <summary>
    /// 画面宽度
    /// </summary>
    public string Width { get; set; }
    
    /// <summary>
    /// 画面高度
    /// </summary>
    public string Height { get; set; }
}
