using SolreVio.FFmpegService.Enums;

namespace SolreVio.FFmpegService.Models;

public class AudioContentModel
{
    public AudioContentModel()
    {
        // Default audio encoder; other fields stay null and are then left out of the ffmpeg
        // arguments.
        Encoder = "mp2"; 
    }
    /// <summary>
    /// 编码器
    /// </summary>
    public string Encoder { get; set; }
    
    /// <summary>
    /// 通道
    /// </summary>
    public string Channel { get; set; }
    
    /// <summary>
    /// 采样频率
    /// </summary>
    public string SampleRate { get; set; }
    
    /// <summary>
    /// 比特率
    /// </summary>
    public string BitRate { get; set; }
   
 
}
