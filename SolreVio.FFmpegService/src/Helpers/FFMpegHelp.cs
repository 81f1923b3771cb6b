/*
 * Builds ffmpeg command lines for media jobs and runs them through the inherited ExecuteAsync or
 * StartFFmpeg: a one-frame screenshot, a full conversion, trimming, subtitle conversion to .srt,
 * muxing audio into video, and audio transcoding. Every method puts its options first and its
 * output path last. Most paths are wrapped in double quotes inside a single argument string.
 * Several jobs write a new file next to the source, sometimes with a GUID in its name, and then
 * delete or replace the source only after the output is confirmed. Failures are reported as an
 * empty string or false rather than as an exception.
 */
using System.Diagnostics;
using System.Text;
using SolreVio.FFmpegService.Models;
using SolreVio.Core.Wpf.Utils;
using SolreVio.FFmpegService.Enums;
using SolreVio.LogService.Interfaces;

using CommunityToolkit.Mvvm.DependencyInjection;

namespace SolreVio.FFmpegService.Helpers;

internal class FFMpegHelp : FFmpegCli
{
    /// <summary>
    /// GetService returns null when no log factory is registered, so every log call goes through
    /// "?.".
    /// </summary>
    private static readonly ILoggerService Logger = Ioc.Default.GetService<ILogFactoryService>()
        ?.GetCurrentClassLogger();
    /// <summary>
    /// Path relative to the application base directory.
    /// </summary>
    private static string ffmpegExeName = "FFmpeg\\ffmpeg.exe";

    /// <summary>
    /// Passes the relative ffmpeg path to the base class.
    /// </summary>
    public FFMpegHelp() : base(ffmpegExeName)
    {
    }

    /// <summary>
    /// 视频第0秒截图
    /// </summary>
    /// <param name="filePath"></param>
    /// <param name="savedImgPath"></param>
    /// <param name="width"></param>
    /// <param name="height"></param>
    /// <returns></returns>
    public async Task<string> GetScreenshotAsync(string filePath, string savedImgPath, int width = 300, int height = 200)
    {
        // Unlike the other methods, this one passes the arguments as a list. With the defaults it
        // sends "-frames:v 1 -s 300x200", which saves only the first frame scaled to 300 by 200.
        var arguments = new List<string>();
        arguments.Add("-i");
        arguments.Add(filePath);
        arguments.Add("-frames:v");
        arguments.Add("1");
        arguments.Add("-s");
        arguments.Add($"{width}x{height}");
        arguments.Add(savedImgPath);
        var res =await this.ExecuteAsync(arguments);
        // The return value is the image path on success and an empty string otherwise. The file
        // itself is not checked.
        return res.IsSuccess ? savedImgPath : string.Empty;
    }
    
    /// <summary>
    /// 转换media
    /// </summary>
    /// <param name="content"></param>
    /// <exception cref="ArgumentNullException"></exception>
    public Process ConvertMedia(ExportMovieContentModel content, Action<FFmpegCallbackType, string> ffmpegAction)
    {
        // "-y" and the input come first and the output file comes last, because ffmpeg reads the
        // final path as the output.
        var argsString = new StringBuilder();
        // "-y" overwrites an existing output file without prompting.
        argsString.Append("-y ");
        //输入文件导出
        argsString.Append("-i ");
        argsString.Append("\"" + content.SourceFileAddress + "\"");
        // Video options are added only for Composite exports. An audio-only source gets an extra
        // true argument. Any FileType other than Composite or Audio adds neither video options nor
        // -vn.
        if (content.FileType == FileType.Composite)
        {
            //视频参数
            if (content.SourceFileType == FileType.Audio)
            {
                argsString.Append(Videoparameter.GetVideoparameter(content.Video, content.SourceWidth, content.SourceHeight, Path.GetExtension(content.FileName),true));
            }
            else
            {
                argsString.Append(Videoparameter.GetVideoparameter(content.Video, content.SourceWidth, content.SourceHeight, Path.GetExtension(content.FileName)));
            }
        }
        else if (content.FileType == FileType.Audio)
        {
            // Audio export drops video with -vn.
            argsString.Append(" -vn ");
        }

        //音频参数
        argsString.Append(Audioparameter.GetAudioparameter(content.Audio, Path.GetExtension(content.FileName)));
        //输出文件
        argsString.Append(" \"" + content.FileName + "\"");
        var args = argsString.ToString();
        Logger?.Debug("convert media ffmpeg args:" + args);
        // The started process is returned without being awaited, so the caller decides when to
        // wait for it.
        return StartFFmpeg(args, ffmpegAction);
    }

    /// <summary>
    /// 视频截取功能
    /// </summary>
    /// <param name="Videopath">视频地址</param>
    /// <param name="Duration">截取时长</param>
    /// <returns></returns>
    public async Task<string> VideoTruncation(string Videopath, double Duration)
    {
        string re = string.Empty;
        if (string.IsNullOrEmpty(Videopath))
        {
            return re;
        }
        // The output sits in the same directory as the source with a GUID added to its name, for
        // example "clip.mp4" becomes "clip<guid>.mp4", so the source is never overwritten.
        string VideoDirectoryName = Path.GetDirectoryName(Videopath);
        string videoFileName = Path.GetFileNameWithoutExtension(Videopath);
        string videoExtension = Path.GetExtension(Videopath);
        string outputPath = Path.Combine(VideoDirectoryName, videoFileName + Guid.NewGuid().ToString() + videoExtension);
        //输入文件导出
        var argsString = new StringBuilder();
        argsString.Append("-i");
        argsString.Append(" \"" + Videopath + "\"");
        argsString.Append(" -t ");
        // ffmpeg reads -t with a decimal point, whatever the current culture.
        argsString.Append(Duration.ToString(System.Globalization.CultureInfo.InvariantCulture));
        // Video files copy all streams; other files copy only audio.
        if (AudioOrVideoUtils.IsVideoFile(videoExtension))
        {
            argsString.Append(" -c copy");
        }
        else
        {
            argsString.Append(" -c:a copy");
        }
        argsString.Append(" \"" + outputPath + "\"");
        // On success this returns the new path. Otherwise it returns an empty string, and the
        // source is kept in both cases.
        var result = await this.ExecuteAsync(argsString.ToString());
        if (result.IsSuccess)
        {
            re = outputPath;
        }
        return re;

    }

    /// <summary>
    /// 合成字幕
    /// </summary>
    /// <param name="Videopath">视频地址</param>
    /// <param name="SubtitlesPath">字幕地址</param>
    /// <param name="SavePath">保存地址/另存地址</param>
    /// <returns></returns>
    public async Task<string> CompositeSubtitles(string Videopath, string SubtitlesPath, string SavePath = "")
    {
        string srtPath = string.Empty;
        if (string.IsNullOrEmpty(Videopath))
        {
            return srtPath;
        }

        string VideoDirectoryName = Path.GetDirectoryName(Videopath);
        string videoFileName = Path.GetFileNameWithoutExtension(Videopath);
        string videoExtension = Path.GetExtension(Videopath);

        //视频路径同目录，截取路径保存为srt格式
        srtPath = Path.Combine(VideoDirectoryName, videoFileName + ".srt");

        // Converts unless the subtitle already is the target .srt file.
        bool isSameFile = !string.IsNullOrEmpty(SubtitlesPath)
            && string.Equals(Path.GetFullPath(SubtitlesPath), Path.GetFullPath(srtPath), StringComparison.OrdinalIgnoreCase);
        if (!isSameFile)
        {
            var argsString = new StringBuilder();
            argsString.Append(" -i");
            argsString.Append(" \"" + SubtitlesPath + "\"");
            argsString.Append(" \"" + srtPath + "\"");
            // The ffmpeg result is ignored. The File.Exists check below decides whether the source
            // subtitle is deleted.
            await this.ExecuteAsync(argsString.ToString());
        }
        // Deletes the source subtitle once the .srt exists.
        if (!isSameFile && File.Exists(srtPath))
        {
            File.Delete(SubtitlesPath);
        }
        // srtPath is returned even when conversion failed, so callers must check that the file
        // exists.
        return srtPath;
    }


    /// <summary>
    /// 合成音频和视频
    /// </summary>
    /// <param name="Videopath">视频文件</param>
    /// <param name="AudioPath">音频文件</param>
    /// <param name="SavePath">保存路径/另存地址</param>
    /// <returns></returns>
    public async Task<bool> CompositeAudioAndVideo(string Videopath, string AudioPath, string SavePath = "")
    {
        bool re = false;
        if (string.IsNullOrEmpty(Videopath))
        {
            return re;
        }
        string tempPath = string.Empty;
        StringBuilder argsString = new StringBuilder();
        // Both inputs are stream-copied into one output without re-encoding.
        argsString.Append(" -i");
        argsString.Append(" \"" + Videopath + "\"");
        argsString.Append(" -i");
        argsString.Append(" \"" + AudioPath + "\"");
        argsString.Append(" -c copy");
        if (!string.IsNullOrEmpty(SavePath))
        {
            argsString.Append(" \"" + SavePath + "\"");
        }
        else
        {
            // When no SavePath is given, the result goes to a GUID-named temporary file beside the
            // video, for example "a.mp4" becomes "a<guid>.mp4".
            tempPath = Path.Combine(Path.GetDirectoryName(Videopath), Path.GetFileNameWithoutExtension(Videopath) + Guid.NewGuid().ToString() + Path.GetExtension(Videopath));
            argsString.Append(" \"" + tempPath + "\"");
        }
        var result = await this.ExecuteAsync(argsString.ToString());
        if (result.IsSuccess)
        {
            if (!string.IsNullOrEmpty(tempPath))
            {
                // Moving with overwrite set replaces the original video with the muxed one.
                File.Move(tempPath, Videopath, true);
            }
            re = true;
        }
        else if (!string.IsNullOrEmpty(tempPath) && File.Exists(tempPath))
        {
            // On failure the temporary file is removed so that no partial output is left behind.
            File.Delete(tempPath);
        }
        return re;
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
        string re = "";
        if (string.IsNullOrEmpty(Audiopath))
        {
            return re;
        }
        string AudioDirectoryName = Path.GetDirectoryName(Audiopath);
        string Audiofilename = Path.GetFileNameWithoutExtension(Audiopath);
        string audioExtension = Path.GetExtension(Audiopath);
        // Accepts the extension with or without a leading dot: "mp3" becomes ".mp3".
        if(!AudioEXT.Contains("."))
        {
            // The check uses Contains, not StartsWith, so any value that has a dot anywhere is
            // left unchanged.
            AudioEXT = "." + AudioEXT;
        }

        //转换存储
        string NewAudiopath = Path.Combine(AudioDirectoryName, Audiofilename + AudioEXT);

        bool converted = true;
        //验证路径是否为srt格式，不是则转换存储
        if (!audioExtension.Equals(".srt"))
        {
            //执行转码操作
            var argsString = new StringBuilder();
            argsString.Append(" -i");
            argsString.Append(" \"" + Audiopath + "\"");
            argsString.Append(" -b:a ");
            // Strips "bps" so "128kbps" becomes "128k".
            argsString.Append(Bitrate.Replace("bps", ""));
            argsString.Append(" \"" + NewAudiopath + "\"");
            var result = await this.ExecuteAsync(argsString.ToString());
            converted = result.IsSuccess;
        }
        // As an example, "a.wav" with AudioEXT "mp3" produces "a.mp3": on success a.wav is deleted
        // and a.mp3 is returned. If the new path equals the source path, nothing is deleted and an
        // empty string is returned.
        if (converted && File.Exists(NewAudiopath)
            && !string.Equals(Path.GetFullPath(NewAudiopath), Path.GetFullPath(Audiopath), StringComparison.OrdinalIgnoreCase))
        {
            File.Delete(Audiopath);
            re = NewAudiopath;
        }


        return re;
    }
}
