/*
 * Runs a downloader executable found beside the application to fetch video or audio from a URL,
 * building its arguments from a Downloadparameter and reporting progress, success, errors and
 * cancels through downAction. Download attaches a handler to a new DownloadProcessTools kept in
 * downloadProcess, then awaits the run. On success the handler stops the process and may fetch
 * subtitles with a second run and pass them to the ffmpeg service. It measures the duration when
 * none was given and, when not registered, cuts the file to half its length before reporting.
 * CancelDownload and the error path both stop whichever process that field holds. GetVideoInfo
 * runs the same executable to read metadata and puts a type code in front of the JSON.
 */
using System;
using Microsoft.Win32;
using SolreVio.Core.Wpf;
using SolreVio.Core.Wpf.Utils;
using SolreVio.Downloader.Models;
using SolreVio.Downloader.Services.Common;
using SolreVio.Downloader.Services.Interfaces;
using SolreVio.FFmpegService.Interfaces;
using SolreVio.LogService.Interfaces;
using SolreVio.RegisterService.Interface;
using System.IO;
using System.Threading.Tasks;
using SolreVio.Common.Utils;
using CommunityToolkit.Mvvm.DependencyInjection;
using SolreVio.GAService.Interfaces;
using SolreVio.ConfigService.Interfaces;
using Newtonsoft.Json;

namespace SolreVio.Downloader.Services.Services
{
    public class VideoDownload: IVideoDownload
    {
        /// <summary>
        /// 日志服务
        /// </summary>
        private ILoggerService myloggerServic;

        /// <summary>
        /// ffmpeg服务
        /// </summary>
        private IFFMpegService ffmpegService;

        IRegisterService myRegister;

        IGAService _gAService;

        private readonly IConfigManagerService _configManagerService;

        /// <summary>
        /// Beside the application, whatever the process working directory.
        /// </summary>
        private static readonly string ytDlpPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FFmpeg\\minitooldownload.exe");

        /// <summary>
        /// Holds the process from the latest Download call. The success handler and killDownProcess
        /// both act on it, so a second Download replaces the one CancelDownload would stop.
        /// </summary>
        DownloadProcessTools downloadProcess;


        /// <summary>
        /// 进度条显示
        /// </summary>
        public Action<ReturnType, DownloadProgress> downAction { get; set; }


        public VideoDownload(IRegisterService registerService, ILogFactoryService logFactoryService, IFFMpegService fFMpegService, IConfigManagerService configManagerService)
        {
            ffmpegService = fFMpegService;
            myRegister = registerService;
            myloggerServic = logFactoryService.GetLogger(this.GetType());
            // Resolved from the shared Ioc container rather than passed to the constructor like
            // the other services.
            _gAService = Ioc.Default.GetService<IGAService>();
            _configManagerService = configManagerService;

        }

        public async Task<int> Download(Downloadparameter downloadparameter)
        {
            // Logs the whole parameter as indented JSON before anything is changed.
            myloggerServic.Info($"start_downlod: {JsonConvert.SerializeObject(downloadparameter, Newtonsoft.Json.Formatting.Indented)}.");
            var formatId = downloadparameter.formatId;
            var videoPath = downloadparameter.videoPath;
            var videUrl = downloadparameter.videUrl;
            var duration = downloadparameter.duration;
            var IsPlayList = downloadparameter.IsPlayList;
            var Audiobitrate = downloadparameter.Audiobitrate;
            var SubtitlesCode = downloadparameter.SubtitlesCode;
            var Ext = downloadparameter.Ext;
            var Resolution = downloadparameter.Resolution;
            var UUID = downloadparameter.UUID;


            // Audio selector joined to every video format; the mp3 and wav branches also use it on
            // its own.
            string format = "bestaudio/best";

            string arg;

            if (IsPlayList)
            {
                // Turns the resolution into a plain number for the height or width limit below:
                // "720p" becomes "720", and "1280x720" becomes "1280".
                if(!string.IsNullOrEmpty(Resolution))
                {
                    if(Resolution.ToLower().Contains("p"))
                    {
 
                        Resolution = Resolution.Replace("p", "");
                    }else
                    {
                        if(Resolution.ToLower().Contains("x"))
                        Resolution = Resolution.Split('x')?[0]??"";
                    }
                }
                // In playlist mode an empty bitrate means video, and any bitrate means audio
                // extraction.
                if (string.IsNullOrEmpty(Audiobitrate))
                {
                    string type = "height";
                    // URLs containing "/shorts" put the limit on width instead of height.
                    if (videUrl.Contains("/shorts"))
                    {
                        type = "width";
                    }
                    // For example, Ext "MP4", Resolution "720" and height give -f
                    // "bestvideo[ext=mp4][height<=720]"+bestaudio/best --merge-output-format MP4.
                    formatId = "-f " + $"\"bestvideo[ext={Ext.ToLower()}][{type}<={Resolution}]\"" + "+" + format + " --merge-output-format " + Ext;

                }
                else
                {
                    // A bitrate of "128kbps" becomes --audio-quality 128K after extraction with
                    // -x.
                    formatId = $"-x --audio-format {Ext} --audio-quality {Audiobitrate.Replace("kbps", "")}K";

                }
            }
            else
            {
                // For a single item, mp3 and wav get fixed codec settings and ignore the caller's
                // formatId. Any other extension keeps it, so "137" with Ext "mp4" gives -f
                // 137+bestaudio/best --merge-output-format mp4.
                if (!string.IsNullOrEmpty(Ext) && Ext.ToLower().Equals("mp3"))
                {
                    formatId = "-f " + $"{format}" + " -x --audio-format mp3 --postprocessor-args \"-c:a libmp3lame -b:a 192k\"";

                }
                else if (!string.IsNullOrEmpty(Ext) && Ext.ToLower().Equals("wav"))
                {
                    formatId = "-f " + $"{format}" + " -x --audio-format wav --postprocessor-args \"-c:a pcm_s16le -q:a 0\"";
                }
                else
                {
                    formatId = "-f " + formatId + "+" + format + " --merge-output-format " + Ext;
                }

            }






            // These parts of the output path are used later by the success handler. For example,
            // C:\v\clip.mp4 gives clip.mp4, clip, .mp4 and C:\v.
            string videoName = System.IO.Path.GetFileName(videoPath);
            string videoNameNoExtension = Path.GetFileNameWithoutExtension(videoPath);
            var extension = System.IO.Path.GetExtension(videoPath);
            var path = System.IO.Path.GetDirectoryName(videoPath);
            bool IsRegister = myRegister.CheckRegisterActive();
            // The final command line is the format options, then -o with the quoted output path,
            // then the URL after --.
            arg = $"{formatId} -o \"{videoPath}\" {QuoteUrl(videUrl)}";
            // Without an active registration, a non-empty UUID lets this single item be checked on
            // its own. An empty UUID leaves it unregistered, which later triggers truncation.
            if (!IsRegister)
            {
                if (string.IsNullOrEmpty(UUID))
                {
                    IsRegister = false;
                }
                else
                {
                    IsRegister = myRegister.GetIsContinueOrThan(UUID);
                }
            }

            // Any failure of the usage counter is only logged and does not stop the download. The
            // file extension decides whether it counts as video or audio.
            try
            {
                if (AudioOrVideoUtils.IsVideoFile(extension))
                {
                    _gAService.AddRecord("downloadvideo");
                }
                else
                {
                    _gAService.AddRecord("downloadaudio");
                }
            }
            catch (Exception ex)
            {
                myloggerServic.Error($"downlodGA_error: {ex}.");
            }

            myloggerServic.Info("downlodArgument: " + arg + ".");

            // A fresh process object is made for each call, and its handler captures the locals
            // above, including IsRegister and duration.
            downloadProcess = new DownloadProcessTools();
            downloadProcess.DownloadProcessToolsaction += async (type, downloadProgress) =>
            {
                try
                {
                    if (type == ReturnType.down_error)
                    {
                        myloggerServic.Info($"Download error.--killDownProcess");

                        // killDownProcess then sends its own cancel report as well, so an error
                        // reaches the caller as down_error followed by a cancel result. The
                        // partial output is deleted afterwards.
                        downAction?.Invoke(ReturnType.down_error, downloadProgress ?? default);
                        killDownProcess();
                        File.Delete(videoPath);

                    }
                    else if (type == ReturnType.down_normal)
                    {
                        // Reports above 99 percent are dropped, so the caller sees completion only
                        // through the success report after post-processing.
                        if (downloadProgress.percentage <= 99)
                        {
                            downAction?.Invoke(ReturnType.down_normal, downloadProgress ?? default);
                        }

                    }
                    else if (type == ReturnType.down_success)
                    {
                        // Stops the main process before a second downloader run fetches subtitles,
                        // without reporting a cancel.
                        downloadProcess.StopDownload();
                        if (!string.IsNullOrEmpty(SubtitlesCode))
                        {

                            // "en(Auto)" becomes "en", the language code the downloader expects.
                            SubtitlesCode = SubtitlesCode.Replace("(Auto)", "");
                            string SubtitlePath = string.Empty;
                            DownloadProcessTools process = new DownloadProcessTools();

                            var oldVideName = Path.Combine(path, videoNameNoExtension);
                            // --skip-download writes only the subtitle files, named after the
                            // video with the extension left to the downloader, for example
                            // C:\v\clip.vtt.
                            var allFileArg = $" --write-auto-sub --write-subs --sub-langs \"{SubtitlesCode}\" --skip-download " +
                                $"-o \"{oldVideName}.%(ext)s\" --verbose {QuoteUrl(videUrl)}";
                            _gAService.AddRecord("downloadsubtitles");
                            process.DownloadVideoOrAudio(allFileArg, ytDlpPath, videoNameNoExtension, out SubtitlePath, true);
                            if (!string.IsNullOrEmpty(SubtitlePath))
                            {
                                // Only the extension is taken from the returned path. The file is
                                // expected at name.language.ext, for example C:\v\clip.en.vtt.
                                SubtitlePath = oldVideName + "." + SubtitlesCode + Path.GetExtension(SubtitlePath);
                                // A GUID file name in the same folder keeps the ffmpeg output from
                                // overwriting its own input.
                                var newVideoOutPath = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(videoPath), Guid.NewGuid().ToString() + Path.GetExtension(videoPath));
                                var result = await ffmpegService.CompositeSubtitles(videoPath, SubtitlePath, newVideoOutPath);
                                // The subtitle file is deleted only when the ffmpeg call returns a
                                // non-empty result.
                                if (!string.IsNullOrEmpty(result))
                                {
                                    File.Delete(SubtitlePath);
                                }

                            }

                        }
                        // hasDuration records whether the caller supplied a length. When it did
                        // not, the length is read from the file, and a failed read leaves duration
                        // unchanged.
                        var hasDuration = duration > 0;
                        if (duration <= 0)
                        {
                            var durationResult = await ffmpegService.GetMediaDurationAsync(videoPath);
                            if (durationResult.IsSuccess)
                            {
                                duration = durationResult.Data;

                            }
                        }
                        if (!IsRegister)
                        {
                            // When unregistered, the file is cut to half its length: a 120-second
                            // file keeps 60 seconds. The original is deleted and the cut file is
                            // renamed to the original name, which the existence check below relies
                            // on.
                            var outVideoPath = (await ffmpegService.VideoTruncation(videoPath, duration / 2)).Data;
                            File.Delete(videoPath);
                            RenameFile.ReNewnameFile(outVideoPath, videoName);

                        }


                        if (File.Exists(videoPath))
                        {

                            // The trim flag and new length tell the caller how long the saved file
                            // really is. It is set when the file was halved, and also when the
                            // length had to be measured here.
                            if (!IsRegister)
                            {
                                downloadProgress.IsCropping = true;
                                downloadProgress.Newduration = duration / 2;
                            }
                            else
                            {
                                if (!hasDuration)
                                {
                                    downloadProgress.IsCropping = true;
                                    downloadProgress.Newduration = duration;
                                }
                            }
                            downAction?.Invoke(ReturnType.down_success, downloadProgress);
                        }
                        else
                        {
                            downAction?.Invoke(ReturnType.down_error, downloadProgress ?? default);
                        }
                    }
                }
                catch (Exception ex)
                {
                    myloggerServic.Error($"download action Error", ex);

                    // Reports the failure to the caller rather than letting it leave the handler.
                    downAction?.Invoke(ReturnType.down_error, downloadProgress ?? default);
                }
            };
            // Completes when the process run returns its code. Progress and the final result
            // arrive separately through the handler above.
            return await downloadProcess.VideoDownload(arg, ytDlpPath);

        }
        /// <summary>
        /// 秒转HHMMSS
        /// </summary>
        /// <param name="seconds"></param>
        /// <returns></returns>
        public string SecondsToHHMMSS(double seconds)
        {
            // Parts are truncated, not rounded, and hours are not capped: 3725.9 gives 01:02:05,
            // and 90000 gives 25:00:00.
            int hours = (int)(seconds / 3600);
            int minutes = (int)((seconds % 3600) / 60);
            int secs = (int)(seconds % 60);
            return $"{hours:D2}:{minutes:D2}:{secs:D2}";
        }
        /// <summary>
        /// 获取视频信息
        /// </summary>
        /// <param name="videoUrl"></param>
        /// <returns>0 出错 1 视频（playlist&video） 2 视频（video）</returns>
        public async Task<string> GetVideoInfo(string videoUrl)
        {
            myloggerServic.Info("get video info by url:" + videoUrl + " begin.");
            var Output = string.Empty;
            int urlType = 0;
            try
            {
                // Asks for one JSON document with playlist entries left unexpanded, an 8 second
                // socket timeout and no retries, so a bad URL fails quickly.
                var arg = "--flat-playlist -J --socket-timeout 8 --compat-options no-youtube-unavailable-videos" +
                                     " --retries 0 --extractor-retries 0 " + QuoteUrl(videoUrl);
                DownloadProcessTools prtocess = new DownloadProcessTools();
                Output = await prtocess.GetVideoInfoProcess(arg, ytDlpPath);
                UrlinforModel urlinforModel = JsonConvert.DeserializeObject<UrlinforModel>(Output);
                if (urlinforModel != null)
                {
                    if (urlinforModel.Type == "playlist")
                    {
                        urlType = 1;
                    }
                    else if (urlinforModel.Type == "video")
                    {
                        urlType = 2;
                    }
                }
                myloggerServic.Info("get video info by url:" + videoUrl + " finished.data:" + JsonConvert.SerializeObject(urlinforModel));

            }
            catch (Exception ex)
            {
                myloggerServic.Error($"GetVideoInfo Error", ex);
            }

            // For example, "1MINISPLIT{...}" for a playlist. Code 0 covers both exceptions and
            // unknown types; after a parse failure the raw output still follows the separator.
            return urlType.ToString() + "MINISPLIT" + Output;
        }
        /// <summary>
        /// 删除文件
        /// </summary>
        /// <param name="videoPath"></param>
        /// <param name="thumBnail"></param>
        public bool DeleteRecord(string videoPath, string thumBnail)
        {
            var result = false;
            try
            {
                // True only when both deletes complete. If the second delete throws, the video is
                // already gone but false is returned.
                File.Delete(videoPath);
                File.Delete(thumBnail);
                result= true;
            }
            catch (Exception)
            {
                
            }
            return result;
        }
        /// <summary>
        /// 重新下载
        /// </summary>
        /// <param name="formatId"></param>
        /// <param name="outputPath"></param>
        /// <param name="videUrl"></param>
        /// <param name="duration"></param>
        public void ReDownload(string formatId, string outputPath, string videUrl, int duration)
        {

        }
        /// <summary>
        /// 终止下载
        /// </summary>
        public void CancelDownload()
        {
            // Stops the process from the latest Download call and reports cancel_success or
            // cancel_error.
            killDownProcess();
        }
        /// <summary>
        /// 获取视频图片
        /// </summary>
        /// <param name="url"></param>
        /// <param name="actionCallback"></param>
        public async void GetDownloadMediaThumbnailImage(string url, Action<string> actionCallback)
        {



        }
        private void killDownProcess()
        {
            DownloadProgress downloadProgress = new DownloadProgress();
            // Before any Download call there is nothing to stop, and no report is sent.
            if (downloadProcess == null)
            {
                return;
            }
            else
            {
                try
                {
                    downloadProcess.StopDownload();
                    // Each report carries a new, empty progress object.
                    downAction?.Invoke(ReturnType.cancel_success, downloadProgress);
                }
                catch (Exception ex)
                {
                    downAction?.Invoke(ReturnType.cancel_error, downloadProgress);
                }

            }


        }

        /// <summary>
        /// 将地址作为单独的参数传给下载程序
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        private static string QuoteUrl(string url)
        {
            // The leading -- keeps a URL that starts with "-" from being read as an option. Double
            // quotes and trailing backslashes are removed so the closing quote cannot be escaped;
            // a"b\ becomes -- "ab", and null becomes -- "".
            return "-- \"" + (url ?? string.Empty).Replace("\"", "").TrimEnd('\\') + "\"";
        }




    }
}
