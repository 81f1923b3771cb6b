/*
 * Runs the bundled ffprobe executable to read a media file's properties and turns its output into
 * the project's media models. GetMediaInfoAsync runs it through the base class's buffered
 * execution, parses the JSON "streams" array and hands that array to VideoStreamParse and
 * AudioStreamParse, which each use the first stream of their kind. GetMediaDuration also goes
 * through the base class, but reads a single bare number. GetMediaDurationSizeAsync starts its own
 * process and deserializes JSON from the collected output lines. The first two methods throw when
 * the run fails, while the third returns null when nothing was printed.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using SolreVio.Extensions;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using SolreVio.FFmpegService.Models;
using SolreVio.LogService.Interfaces;

namespace SolreVio.FFmpegService.Helpers;

/// <summary>
/// ffprobe-查看多媒体文件属性
/// </summary>
internal class FFProbeHelp : FFmpegCli
{
    /// <summary>
    /// Resolved once from the default Ioc container; it is null when no log factory is registered,
    /// so every use goes through ?..
    /// </summary>
    private static readonly ILoggerService Logger = CommunityToolkit.Mvvm.DependencyInjection.Ioc.Default.GetService<ILogFactoryService>()?.GetCurrentClassLogger();

    /// <summary>
    /// Relative path shared by the base constructor and by GetMediaDurationSizeAsync, which passes
    /// it straight to ProcessStartInfo.
    /// </summary>
    private static string ffprobeExeName = @"FFmpeg\ffprobe.exe";

    public FFProbeHelp() : base(ffprobeExeName)
    {
    }

    /// <summary>
    /// 获取多媒体文件属性
    /// </summary>
    /// <param name="filePath"></param>
    /// <returns></returns>
    /// <exception cref="Exception"></exception>
    public async Task<MediaModel> GetMediaInfoAsync(string filePath)
    {
        List<string> parameter = new List<string>()
        {
            "-v", "quiet", "-print_format", "json", "-show_streams",
            filePath
        };
        var execResult = await this.ExecuteBufferedAsync(parameter);
        // A failed run becomes an exception that carries ffprobe's standard error text.
        if (!execResult.IsSuccess)
        {
            throw new Exception(execResult.StandardError);
        }

        Logger?.Debug("get media info data:" + execResult.StandardOutput);

        var mediaModel = new MediaModel();
        // Output without a streams array yields a model with both streams left unset rather than
        // an error.
        if (!(JObject.Parse(execResult.StandardOutput)["streams"] is JArray streams))
        {
            return mediaModel;
        }

        mediaModel.VideoStream = VideoStreamParse(streams);
        mediaModel.AudioStream = AudioStreamParse(streams);
        return mediaModel;
    }

    /// <summary>
    /// 获取多媒体文件-时长
    /// </summary>
    /// <param name="filePath"></param>
    /// <returns></returns>
    /// <exception cref="Exception"></exception>
    public async Task<double> GetMediaDuration(string filePath)
    {
        string parameter = $" -v quiet -show_entries format=duration -of default=noprint_wrappers=1:nokey=1 \"{filePath}\"";
        var execResult = await this.ExecuteBufferedAsync(parameter);
        if (!execResult.IsSuccess)
        {
            throw new Exception(execResult.StandardError);
        }

        // Parsed with the invariant culture so that a value such as 12.345 reads the same under
        // any system culture; unparsable output falls through to 0.
        if (double.TryParse(execResult.StandardOutput.Trim(), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out var duration))
        {
            return duration;
        }

        return 0;
    }

    /// <summary>
    ///  获取多媒体文件-时长、大小
    /// </summary>
    /// <param name="filePath"></param>
    /// <returns></returns>
    public async Task<MediaDurationSize> GetMediaDurationSizeAsync(string filePath)
    {
        var sbStandardOutput = new StringBuilder();
        var sbStandardError = new StringBuilder();
        // Asks for the format-level duration and size as JSON, which is deserialized into
        // MediaDurationSize below.
        string parameter = $"  -v quiet -show_entries format=duration,size  -of json \"{filePath}\"";

        var psi = new ProcessStartInfo
        {
            FileName = ffprobeExeName,
            Arguments = parameter,
            RedirectStandardOutput = true,
            RedirectStandardError = true,
            UseShellExecute = false,
            CreateNoWindow = true
        };
        var process = new Process { StartInfo = psi };
        process.OutputDataReceived += (s, e) =>
        {
            if (!string.IsNullOrEmpty(e.Data))
            {
                sbStandardOutput.AppendLine(e.Data);
            }
        };

        process.ErrorDataReceived += (s, e) =>
        {
            if (!string.IsNullOrEmpty(e.Data))
            {
                sbStandardError.AppendLine(e.Data);
            }
        };
        process.Start();
        // The asynchronous line reads can only begin after Start; the handlers above append each
        // non-empty line.
        process.BeginOutputReadLine();
        process.BeginErrorReadLine();
        await process.WaitForExitAsync();

        var standardOutput = sbStandardOutput.ToString();

        // The exit code is not inspected: the result is null only when no output line arrived.
        MediaDurationSize mediaDurationSize = null;
        if (!string.IsNullOrEmpty(standardOutput))
        {
            mediaDurationSize = JsonConvert.DeserializeObject<MediaDurationSize>(standardOutput);
        }
        return mediaDurationSize;
    }

    private MediaVideoStreamModel VideoStreamParse(JArray streams)
    {
        // Only the first stream whose codec_type is video is used; a file without one gives a null
        // video model.
        var video = streams.FirstOrDefault(s => s["codec_type"] != null && (string)s["codec_type"] == "video");
        if (video == null)
        {
            return null;
        }

        var videoStreamModel = video.Convert<MediaVideoStreamModel>();
        if (!string.IsNullOrWhiteSpace(videoStreamModel.R_FrameRate))
        {
            string[] fractionParts = videoStreamModel.R_FrameRate.Split('/');
            // R_FrameRate is a fraction, so "30000/1001" becomes 29.97 after rounding to two
            // decimals.
            videoStreamModel.FrameRate = Math.Round(double.Parse(fractionParts[0]) / double.Parse(fractionParts[1]), 2);
        }
        if (video["side_data_list"] != null)
        {
            var side_data_list = video["side_data_list"] as JArray;
            if (side_data_list != null && side_data_list.Count > 0 && side_data_list[0]["rotation"] != null)
            {
                // A rotation containing 90 or 270 (such as -90) means the picture is shown
                // sideways, so width and height are swapped; 0 or 180 leave them unchanged.
                if (((string)side_data_list[0]["rotation"]).Contains("90") || ((string)side_data_list[0]["rotation"]).Contains("270"))
                {
                    int height = videoStreamModel.Height;
                    videoStreamModel.Height = videoStreamModel.Width;
                    videoStreamModel.Width = height;
                }
            }
        }
        // When the stream reports no duration, the DURATION tag is used instead.
        if (videoStreamModel.Duration == 0)
        {
            try
            {
                var DURATION = video["tags"]?["DURATION"];
                if (DURATION != null)
                {
                    // The tag is split on dots so its fraction can be cut to three digits for
                    // TimeSpan: "00:01:23.456789000" becomes "00:01:23.456", or 83.456 seconds.
                    string[] arrayTimes = ((string)DURATION)!.Split('.');
                    string formatTime = "00:00:00";
                    if (arrayTimes.Length == 2)
                    {
                        string millisecondDigits = arrayTimes[1];
                        if (millisecondDigits.Length > 3)
                        {
                            millisecondDigits = millisecondDigits.Substring(0, 3);
                        }

                        double.TryParse(millisecondDigits, out var milliseconds);
                        formatTime = $"{arrayTimes[0]}.{milliseconds:000}";
                    }
                    else if (arrayTimes.Length == 3)
                    {
                        // Three parts mean a leading day count, e.g. "1.02:03:04.500000" becomes
                        // "1.02:03:04.500".
                        string millisecondDigits = arrayTimes[2];
                        if (millisecondDigits.Length > 3)
                        {
                            millisecondDigits = millisecondDigits.Substring(0, 3);
                        }

                        double.TryParse(millisecondDigits, out var milliseconds);
                        formatTime = $"{arrayTimes[0]}.{arrayTimes[1]}.{milliseconds:000}";
                    }
                    // If parsing fails, Duration stays 0.
                    if (TimeSpan.TryParse(formatTime, out var time))
                    {
                        videoStreamModel.Duration = time.TotalSeconds;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure in the fallback is rethrown with the original as inner exception, so
                // GetMediaInfoAsync fails as a whole.
                throw new Exception($"ERROR FOR FFmpegPropertyDataConvert:==>propertiesInfo.Video.Time {ex.ToString()}", ex);
            }
        }
        // Time is filled from Duration even when it is still 0.
        videoStreamModel.Time = videoStreamModel.Duration.ToTime();
        return videoStreamModel;
    }

    private MediaAudioStreamModel AudioStreamParse(JArray streams)
    {
        // Audio gets no duration fallback; Duration is whatever the converted stream carries.
        var audio = streams.FirstOrDefault(s => s["codec_type"] != null && (string)s["codec_type"] == "audio");
        if (audio == null)
        {
            return null;
        }

        var mediaAudioStreamModel = audio.Convert<MediaAudioStreamModel>();
        mediaAudioStreamModel.Time = mediaAudioStreamModel.Duration.ToTime();
        return mediaAudioStreamModel;
    }
}
