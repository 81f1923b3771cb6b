using System;
using System.Threading.Tasks;
using SolreVio.Core.Wpf;
using SolreVio.FFmpegService.Helpers;
using SolreVio.FFmpegService.Models;

namespace SolreVio.FFmpegService.Interfaces;

/// <summary>
/// ffmepg服务
/// </summary>
public interface IFFMpegService
{
    /// <summary>
    /// 获取媒体文件信息
    /// </summary>
    /// <param name="filePath"></param>
    /// <returns></returns>
    Task<Result<MediaModel>> GetMediaInfoAsync(string filePath);

    /// <summary>
    /// 获取媒体文件-时长、大小
    /// </summary>
    /// <param name="filePath"></param>
    /// <returns></returns>
    Task<Result<MediaDurationSize>> GetMediaDurationSizeAsync(string filePath);

    /// <summary>
    /// 获取媒体文件-时长
    /// </summary>
    /// <param name="filePath"></param>
    /// <returns></returns>
    Task<Result<double>> GetMediaDurationAsync(string filePath);

    /// <summary>
    /// 截取视频图片
    /// </summary>
    /// <param name="filePath">视频文件路径</param>
    /// <param name="savedImgPath">截图保存路径</param>
    /// <param name="width">截图宽度,默认显示视频宽度</param>
    /// <param name="height">截图高度,默认显示视频高度</param>
    /// <returns></returns>
    Task<Result<string>> GetScreenshotAsync(string filePath, string savedImgPath, int width, int height);

    /// <summary>
    /// 执行FFmpeg转码命令
    /// </summary>
    /// <param name="content">导出格式影片内容</param>
    /// <param name="ffmpegAction">委托</param>
    Task ConvertMediaAsync(ExportMovieContentModel content, Action<FFmpegCallbackType, string> ffmpegAction);

    /// <summary>
    ///  关闭线程
    /// </summary>
    /// <param name="processId"></param>
    void StopProcess(params int[] processId);

    /// <summary>
    /// 视频截取操作
    /// </summary> 
    /// <param name="videoPath">视频文件路径</param>
    /// <param name="duration">截取段时长 单位：秒</param>
    /// <returns></returns>
    Task<Result<string>> VideoTruncation(string videoPath, double duration);

    /// <summary>
    /// 字幕合成视频
    /// </summary>
    /// <param name="Videopath">视频文件路径</param>
    /// <param name="SubtitlesPath">字幕文件路径</param>
    /// <param name="SavePath">保存路径</param>
    Task<string> CompositeSubtitles(string Videopath, string SubtitlesPath, string SavePath = "");

    /// <summary>
    /// 声视频合成
    /// </summary>
    /// <param name="Videopath">mp4视频文件</param>
    /// <param name="AudioPath">音频文件</param>
    /// <param name="SavePath">保存路径</param>
    Task<bool> CompositeAudioAndVideo(string Videopath, string AudioPath, string SavePath = "");

    /// <summary>
    /// 音频转码
    /// </summary>
    /// <param name="Audiopath">音频文件路径</param>
    /// <param name="AudioEXT">音频类型，mp3、wav、aac、m4a</param>
    /// <param name="Bitrate">比特率</param>
    Task<string> AudioTranscoding(string Audiopath, string AudioEXT, string Bitrate);
}
