/*
 * Copies a capture record's file details into a ScreenRecorderModel for display and returns the
 * same instance. If the thumbnail file is missing, the FFmpeg service is asked to produce it in
 * the background, and ThumImagePath is set only once that succeeds; a failure is logged and leaves
 * it unset.
 */
using CommunityToolkit.Mvvm.DependencyInjection;

using SolreVio.Core.Wpf;
using SolreVio.FFmpegService.Interfaces;
using SolreVio.LogService.Interfaces;
using SolreVio.Models.ScreenRecorder;
using SolreVio.ScreenRecorder.Models;

using System;
using System.IO;

namespace SolreVio.ScreenRecorder.Extensions
{
    public static class ScreenRecorderModelExtension
    {
        /// <summary>
        /// 数据转换
        /// </summary>
        /// <param name="captureRecord"></param>
        public static ScreenRecorderModel Convert(this ScreenRecorderModel screenRecorder, CaptureRecordModel captureRecord)
        {
            if (File.Exists(captureRecord.ThumImagePath) == false)
            {
                //原图片预生成
                var ffmpeg = Ioc.Default.GetService<IFFMpegService>();
                // The call is not awaited: Convert returns at once and ThumImagePath is filled
                // later from the continuation. Without a registered service no thumbnail is made.
                _ = ffmpeg?.GetScreenshotAsync(captureRecord.FilePath, captureRecord.ThumImagePath, 300, 200).ContinueWith((s) =>
                {
                    Result<string> result = s.Result;
                    if (result.IsSuccess == false)
                    {
                        var logger = Ioc.Default.GetService<ILogFactoryService>()?.GetLogger(screenRecorder.GetType());
                        logger?.Error("ScreenRecorderModelExtension.GetScreenshotAsync:" + captureRecord.FilePath + "," + result.Message, null);
                        return;
                    }

                    screenRecorder.ThumImagePath = captureRecord.ThumImagePath;
                });
            }
            else
            {
                screenRecorder.ThumImagePath = captureRecord.ThumImagePath;
            }

            screenRecorder.FileName = Path.GetFileNameWithoutExtension(captureRecord.FilePath);
            screenRecorder.OlFileName = screenRecorder.FileName;
            screenRecorder.FormatName = captureRecord.FormatName;
            // Size is shown with two decimals, so 12.3456 becomes "12.35 MB".
            screenRecorder.FileSizeText = captureRecord.Size.ToString("F2") + " MB";
            screenRecorder.FileNamePath = captureRecord.FilePath;
            screenRecorder.Resolution = captureRecord.Resolution;
            // Duration in seconds is formatted as hh:mm:ss, so 3725 becomes "01:02:05".
            screenRecorder.Time = TimeSpan.FromSeconds(captureRecord.Duration).ToString(@"hh\:mm\:ss");

            screenRecorder.CaptureRecord = captureRecord;

            return screenRecorder;
        }
    }
}
