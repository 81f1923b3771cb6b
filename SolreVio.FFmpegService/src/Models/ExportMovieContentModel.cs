/*
 * Carries the settings for one export: the output name and type, details of the source file, and
 * the video and audio parameter sets.
 */
using SolreVio.FFmpegService.Enums;

namespace SolreVio.FFmpegService.Models;

public  class ExportMovieContentModel
{
    public ExportMovieContentModel()
    {
        // Both parameter sets start with their defaults, so Audio is non-null unless a caller
        // clears it. Audioparameter turns a null Audio into no audio track.
        Video = new VideoContentModel();
        Audio = new AudioContentModel();
    }

    public string Preset { get; set; }
    /// <summary>
    /// 资源文件
    /// </summary>
    public string ResourceFile { get; set; }

    /// <summary>
    /// 文件名
    /// </summary>
    public string FileName { get; set; }

    public FileType FileType { get; set; }
    public string XmlFile { get; set; }

    public string ThumbImagePath { get; set; }

    public int SourceWidth { get; set; }
    
    public int SourceHeight { get; set; }
    
    public string SourceFileAddress { get; set; }
    
    public FileType SourceFileType { get; set; }
    /// <summary>
    /// 视频参数
    /// </summary>
    public VideoContentModel Video { get; set; }
    
    /// <summary>
    /// 音频参数
    /// </summary>
    public AudioContentModel Audio { get; set; }
}
