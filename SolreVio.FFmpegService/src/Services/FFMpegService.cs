/*
 * Implements IFFMpegService by handing probing to FFProbeHelp and encoding work to FFMpegHelp, and
 * logs every exception it catches. The Get* methods and VideoTruncation wrap their data in a
 * Result. On failure they return a Result built from a source label and the exception message. The
 * composite and transcoding methods instead return "" or false on failure. ConvertMediaAsync
 * records each conversion Process in a list that StopProcess reads, so only processes started
 * through this instance can be stopped.
 */
using SolreVio.Core.Wpf;
using SolreVio.FFmpegService.Helpers;
using SolreVio.FFmpegService.Interfaces;
using SolreVio.FFmpegService.Models;
using SolreVio.LogService.Interfaces;
using Newtonsoft.Json;
using System.Diagnostics;

namespace SolreVio.FFmpegService.Services;

internal class FFMpegService : IFFMpegService
{
    private readonly ILoggerService _logger;
    private readonly FFProbeHelp _ffProbeHelp;
    private readonly FFMpegHelp _ffMpegHelp;
    /// <summary>
    /// ConvertMediaAsync adds to this list and StopProcess reads and removes from it. A process
    /// that exits on its own stays listed.
    /// </summary>
    private readonly List<Process> _processes = new();
    public FFMpegService(ILogFactoryService logFactory)
    {
        _logger = logFactory.GetLogger(GetType());
        _ffProbeHelp = new FFProbeHelp();
        _ffMpegHelp = new FFMpegHelp();
    }

    #region IFFmpegService

    public async Task<Result<MediaModel>> GetMediaInfoAsync(string filePath)
    {
        // Created up front so the success path only fills Data. The catch replaces the whole
        // object.
        var result = Result.Create<MediaModel>();
        try
        {
            MediaModel stream = await _ffProbeHelp.GetMediaInfoAsync(filePath);
            result.Data = stream;
        }
        catch (Exception e)
        {
            _logger.Error(e.Message, e);
            // The file path is appended to the message so the failing file shows in the returned
            // error.
            result = Result.Create<MediaModel>(nameof(FFMpegService) + ".GetMediaInfo",
                e.Message + " filePath:" + filePath);
        }

        return result;
    }

    public async Task<Result<double>> GetMediaDurationAsync(string filePath)
    {
        var result = Result.Create<double>();
        try
        {
            var duration = await _ffProbeHelp.GetMediaDuration(filePath);
            result.Data = duration;
        }
        catch (Exception e)
        {
            _logger.Error(e.Message, e);
            result = Result.Create<double>(nameof(FFMpegService) + "." + nameof(GetMediaDurationAsync), e.Message);
        }

        return result;
    }

    public async Task<Result<MediaDurationSize>> GetMediaDurationSizeAsync(string filePath)
    {
        var result = Result.Create<MediaDurationSize>();
        try
        {
            MediaDurationSize mediaDurationSize = await _ffProbeHelp.GetMediaDurationSizeAsync(filePath);
            result.Data = mediaDurationSize;
        }
        catch (Exception e)
        {
            _logger.Error(e.Message, e);
            result = Result.Create<MediaDurationSize>(nameof(FFMpegService) + "." + nameof(GetMediaDurationSizeAsync),
                e.Message);
        }

        return result;
    }

    public async Task<Result<string>> GetScreenshotAsync(string filePath, string savedImgPath, int width, int height)
    {
        var result = Result.Create<string>();
        try
        {
            // Any file already at savedImgPath is deleted first, so a leftover image cannot pass
            // for a failed capture. A failed delete is caught and returned like any other error.
            if (File.Exists(savedImgPath))
            {
                File.Delete(savedImgPath);
            }

            var data = await _ffMpegHelp.GetScreenshotAsync(filePath, savedImgPath, width, height);
            result.Data = data;
        }
        catch (Exception exception)
        {
            _logger.Error(exception.Message, exception);
            result = Result.Create<string>(nameof(FFMpegService) + "." + nameof(GetScreenshotAsync), exception.Message);
        }

        return result;
    }

    public async Task ConvertMediaAsync(ExportMovieContentModel content,
        Action<FFmpegCallbackType, string> ffmpegAction)
    {
        // The whole content model is logged as JSON before the start, recording the exact export
        // settings.
        _logger.Info("ffmpeg convert media begin.data:" + JsonConvert.SerializeObject(content));
        var process = _ffMpegHelp.ConvertMedia(content, ffmpegAction);
        _processes.Add(process);
        // Before any output, the callback receives the Process type with the process id, which a
        // caller can later pass to StopProcess to end this conversion.
        ffmpegAction.Invoke(FFmpegCallbackType.Process, process.Id.ToString());
        // The task completes only when ffmpeg exits, whether normally or through StopProcess.
        await process.WaitForExitAsync();
    }

    /// <summary>
    /// With no ids, every tracked process is stopped. Otherwise only the given ids that are tracked
    /// are stopped, and unknown ids are skipped. For example, with 12 and 40 tracked,
    /// StopProcess(12, 99) stops 12 and leaves 40 running.
    /// </summary>
    public void StopProcess(params int[] processIds)
    {
        // A copy is iterated because the loop removes entries from _processes, and changing a list
        // while enumerating it would throw.
        var processes = new List<Process>(_processes);
        if (processIds.Any())
        {
            processes = new List<Process>();
            foreach (int processId in processIds)
            {
                var process = _processes.FirstOrDefault(p => p.Id == processId);
                if (process != null)
                {
                    processes.Add(process);
                }
            }
        }

        foreach (var p in processes)
        {
            _logger.Debug($"process id:{p.Id} stop");
            // This relies on StartFFmpeg having redirected standard input, since StandardInput
            // throws for a process without that redirection.
            p.StandardInput.WriteLine("q");
            p.Kill();
            // Once removed, a later StopProcess call with the same id finds nothing and skips it.
            _processes.Remove(p);
        }
    }

    /// <summary>
    /// 视频截取
    /// </summary>
    /// <param name="Videopath">文件地址</param>
    /// <param name="Duration">截取时长</param>
    /// <returns></returns>
    public async Task<Result<string>> VideoTruncation(string Videopath, double Duration)
    {
        var result = Result.Create<string>();
        try
        {
            var data = await _ffMpegHelp.VideoTruncation(Videopath, Duration);
            result.Data = data;
        }
        catch (Exception exception)
        {
            _logger.Error(exception.Message, exception);
            result = Result.Create<string>(nameof(FFMpegService) + ".GetMediaInfo",
                exception.Message + " filePath:" + Videopath);
        }

        return result;
    }

    /// <summary>
    /// 合成字幕
    /// </summary>
    /// <param name="Videopath">视频地址</param>
    /// <param name="SubtitlesPath">字幕地址</param>
    /// <param name="SavePath">保存地址</param>
    /// <returns></returns>
    public async Task<string> CompositeSubtitles(string Videopath, string SubtitlesPath, string SavePath)
    {
        // Callers receive this empty string when the helper throws, and the error is only logged.
        string result = "";
        try
        {
            result = await _ffMpegHelp.CompositeSubtitles(Videopath, SubtitlesPath, SavePath);

        }
        catch (Exception exception)
        {
            _logger.Error(exception.Message, exception);
        }

        return result;
    }

    /// <summary>
    /// 合成音频和视频
    /// </summary>
    /// <param name="Videopath">视频地址</param>
    /// <param name="AudioPath">音频地址</param>
    /// <param name="SavePath">保存地址</param>
    /// <returns></returns>
    public async Task<bool> CompositeAudioAndVideo(string Videopath, string AudioPath, string SavePath)
    {
        // False comes back both when the helper reports false and when it throws.
        bool result = false;
        try
        {
            result = await _ffMpegHelp.CompositeAudioAndVideo(Videopath, AudioPath, SavePath);
        }
        catch (Exception exception)
        {
            _logger.Error(exception.Message, exception);
            result = false;
        }

        return result;
    }


    /// <summary>
    /// 音频转码
    /// </summary>
    /// <param name="Audiopath">音频地址</param>
    /// <param name="AudioEXT">后缀</param>
    /// <param name="Bitrate">转码比特率</param>
    /// <returns></returns>
    public async Task<string> AudioTranscoding(string Audiopath, string AudioEXT, string Bitrate)
    {
        // Callers receive this empty string when the helper throws, and the error is only logged.
        string result = "";
        try
        {
            result = await _ffMpegHelp.AudioTranscoding(Audiopath, AudioEXT, Bitrate);

        }
        catch (Exception exception)
        {
            _logger.Error(exception.Message, exception);
        }

        return result;
    }


    #endregion
}
