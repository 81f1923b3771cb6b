/*
 * Runs the bundled downloader executable as a hidden child process with both output streams
 * redirected, in three ways. GetVideoInfoProcess collects standard output for an info query and
 * throws when the exit code is not zero. VideoDownload turns each output line into info, progress
 * or error events on DownloadProcessToolsaction, and raises success after a zero exit.
 * DownloadVideoOrAudio blocks until the process exits and hands back the output path it read from
 * the output. The process and isCancel fields link VideoDownload to StopDownload, so a cancel made
 * while a download runs suppresses its success event.
 */
using CommunityToolkit.Mvvm.DependencyInjection;
using SolreVio.Common.Utils;
using SolreVio.FFmpegService.Services;
using SolreVio.LogService.Interfaces;
using SolreVio.Models;
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace SolreVio.Downloader.Services.Common
{
    public partial class DownloadProcessTools
    {
        /// <summary>
        /// 是否手动取消
        /// </summary>
        private bool isCancel = false;
        /// <summary>
        /// 日志对象
        /// </summary>
        private ILoggerService _logService;
        /// <summary>
        /// 进度
        /// </summary>
        public Action<ReturnType, DownloadProgress> DownloadProcessToolsaction;
        /// <summary>
        /// 下载视频进度
        /// </summary>
        private Process? process;
        /// <summary>
        /// Captures the text after "download]" up to the first '%'. Example: "[download]  45.3% of
        /// 10MiB" gives " 45.3", which parses to 45.3.
        /// </summary>
        private Regex _regProcess = new Regex(@"(?<=download])[^%]+");
        /// <summary>
        /// Gets the logger from the global service locator, so ILogFactoryService must be
        /// registered before any instance is created.
        /// </summary>
        public DownloadProcessTools()
        {
            _logService = Ioc.Default.GetService<ILogFactoryService>().GetLogger(this.GetType());
        }
        public async Task<string> GetVideoInfoProcess(string arguments, string ytDlpPath)
        {
            // Assigned inside the worker task and read only after the await, so the caller sees
            // the complete output.
            string outputstr = string.Empty;
            // Runs the blocking process wait on a worker task. Exceptions surface through the
            // awaited task.
            await Task.Factory.StartNew(() =>
            {
                try
                {
                    // The handlers append from thread-pool threads, and the builders are read only
                    // after the process has exited.
                    StringBuilder sbStandardOutput = new StringBuilder();
                    StringBuilder sbStandardError = new StringBuilder();

                    ProcessStartInfo startInfo = new ProcessStartInfo
                    {
                        FileName = ytDlpPath,
                        Arguments = arguments,
                        RedirectStandardOutput = true,
                        RedirectStandardError = true,
                        UseShellExecute = false,
                        CreateNoWindow = true
                    };

                    Process process = new Process
                    {
                        StartInfo = startInfo
                    };


                    process.OutputDataReceived += (s, e) =>
                    {
                        // Skips blank lines and the final null that marks the end of a stream, so
                        // the output holds only non-empty lines.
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


                    // Both streams are read asynchronously so a full pipe cannot block the child
                    // process.
                    process.BeginOutputReadLine();
                    process.BeginErrorReadLine();

                    // The parameterless WaitForExit also waits for the asynchronous readers to
                    // finish, so both builders are complete when it returns.
                    process.WaitForExit();

                    outputstr = sbStandardOutput.ToString();
                    string error = sbStandardError.ToString();

                    // A non-zero exit code throws with the stderr text, so the caller's catch sees
                    // the reason.
                    if (process.ExitCode != 0)
                    {
                        throw new Exception("yt-dlp 错误: " + error);
                    }


                }
                catch (Exception e)
                {

                    // Wraps every failure, including the non-zero-exit exception thrown above, so
                    // the message nests both texts and the awaited task faults with it.
                    throw new Exception("DownloadProcessTools.ExecuteYtDlp Error: " + e.ToString());

                }


            }
            );
            // The full standard output as one string with line breaks. The caller parses it as
            // JSON.
            return outputstr;

        }
        /// <summary>
        /// 执行下载视频或者音频
        /// </summary>
        /// <param name="arguments"></param>
        /// <param name="ytDlpPath"></param>
        /// <returns></returns>
        public async Task<int> VideoDownload(string arguments, string ytDlpPath)
        {

            ProcessStartInfo startInfo = new ProcessStartInfo
            {
                FileName = ytDlpPath,
                Arguments = arguments,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                UseShellExecute = false,
                CreateNoWindow = true
            };
            // Kept in a field so StopDownload can reach it.
            process = new Process
            {
                StartInfo = startInfo,
                EnableRaisingEvents = true
            };

            // Both stdout and stderr are parsed, because progress and errors can arrive on either.
            process.OutputDataReceived += (sender, args) =>
            {
                // Every non-empty line goes through the same parser, whatever stream it came from.
                if (!string.IsNullOrEmpty(args.Data))
                {
                    ParseAndDisplayProgress((args.Data));
                }


            };

            process.ErrorDataReceived += (sender, args) =>
            {
                if (!string.IsNullOrEmpty(args.Data))
                {
                    ParseAndDisplayProgress((args.Data));

                }

            };
            // The read calls below may only run after the process has started.
            ProcessUtil.StartChildProcess(process);

            process.BeginOutputReadLine();
            process.BeginErrorReadLine();
            await process.WaitForExitAsync();

            // A failed or killed run returns its code without any event from here. Errors were
            // already raised line by line by the parser.
            int exitCode = process.ExitCode;

            // Success is raised only for exit code 0. Other codes are just returned.
            if (exitCode == 0)
            {

                Process_Exited();
            }

            return exitCode;



        }
        /// <summary>
        /// Raises down_success with percentage 100. VideoDownload calls it only after a zero exit
        /// code.
        /// </summary>
        private void Process_Exited()
        {
            // Suppresses success after a manual cancel.
            if (!isCancel)
            {
                DownloadProgress downloadProgress = new DownloadProgress();
                downloadProgress.percentage = 100;
                DownloadProcessToolsaction?.Invoke(ReturnType.down_success, downloadProgress);
            }

        }
        /// <summary>
        /// 下载视频或者音频
        /// </summary>
        /// <param name="arguments"></param>
        /// <param name="ytDlpPath"></param>
        /// <returns></returns>
        public bool DownloadVideoOrAudio(string arguments, string ytDlpPath, string videoNameNoExtension, out string NewFilePath, bool IsSubtitle = false)
        {



            // Blocks the calling thread until the downloader exits. NewFilePath is the last path
            // seen in the output, or empty if none was reported.
            bool result = false;

            ProcessStartInfo startInfo = new ProcessStartInfo
            {
                FileName = ytDlpPath,
                Arguments = arguments,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                UseShellExecute = false,
                CreateNoWindow = true
            };
            Process DownVideoOrAudioprocess = new Process
            {
                StartInfo = startInfo,
                EnableRaisingEvents = true
            };

            string inforPath = string.Empty;
            DownVideoOrAudioprocess.OutputDataReceived += (sender, args) =>
            {

                if (!string.IsNullOrEmpty(args.Data))
                {
                    if (string.IsNullOrEmpty(args.Data))
                        return;
                    // The last reported destination becomes the output path. The "already
                    // downloaded" line is used when the file existed before.
                    if (args.Data.Contains("[download] Destination:"))
                    {
                        // Example: "[download] Destination: D:\out\clip.en.vtt" gives
                        // "D:\out\clip.en.vtt".
                        inforPath = args.Data.Replace("[download] Destination:", "").TrimStart().TrimEnd();
                    }

                    else if (args.Data.Contains("[download]") && args.Data.Contains(videoNameNoExtension))
                    {
                        // Example: "[download] D:\out\clip.mp4 has already been downloaded" gives
                        // "D:\out\clip.mp4" when the base name is "clip".
                        inforPath = args.Data.Replace("[download]", "").Replace("has already been downloaded", "").TrimStart().TrimEnd();

                    }


                }

            };
            DownVideoOrAudioprocess.ErrorDataReceived += (sender, args) =>
            {
                if (!string.IsNullOrEmpty(args.Data))
                {

                    if (string.IsNullOrEmpty(args.Data))
                        return;

                    // Kills the run on a timeout or on any ERROR line. WaitForExit then returns.
                    if (args.Data.Contains("Connection to") && args.Data.Contains("timed out"))
                    {
                        // Runs on a reader thread. Killing the process ends the WaitForExit call
                        // below on the calling thread.
                        DownVideoOrAudioprocess.Kill();
                        return;
                    }
                    else if (args.Data.Contains("ERROR"))
                    {

                        DownVideoOrAudioprocess.Kill();
                        return;
                    }


                }

            };
            DownVideoOrAudioprocess.Start();
            DownVideoOrAudioprocess.BeginOutputReadLine();
            DownVideoOrAudioprocess.BeginErrorReadLine();
            DownVideoOrAudioprocess.WaitForExit();
            // A run ended by one of the kills above is judged by this exit code like any other
            // run.
            result = DownVideoOrAudioprocess.ExitCode == 0;

            // Kill runs after exit as well, which cleans up any leftover process.
            DownVideoOrAudioprocess.Kill();
            NewFilePath = inforPath;
            return result;

        }
        /// <summary>
        /// 终止下载
        /// </summary>
        public void StopDownload()
        {

            // Kills the whole process tree, not just the downloader, and marks the run as
            // cancelled first.
            if (process != null && !process.HasExited)
            {
                // Set before the kill, so a success event raised afterwards is dropped by
                // Process_Exited.
                isCancel = true;
                KillProcessTree(process.Id);

            }

        }
        /// <summary>
        /// Sorts each output line in this order: empty, ERROR, WARNING, destination, timeout, then
        /// progress. The first match raises at most one event and stops. Lines that match none of
        /// these raise nothing.
        /// </summary>
        private void ParseAndDisplayProgress(string data)
        {
            try
            {


                DownloadProgress downloadProgress = new DownloadProgress();
                if (string.IsNullOrEmpty(data))
                {

                    // Callers already filter out empty lines. A direct call with empty text
                    // reports an error.
                    DownloadProcessToolsaction?.Invoke(ReturnType.down_error, downloadProgress);
                    return;
                }
                // ERROR is checked before WARNING, and both before any progress parsing, so such
                // lines never update the percentage.
                if (data.Contains("ERROR"))
                {
                    _logService?.Error("Download Process Error " + data);
                    DownloadProcessToolsaction?.Invoke(ReturnType.down_error, downloadProgress);
                    return;
                }
                if (data.Contains("WARNING"))
                {

                    _logService?.Error("Download Process WARNING:" + data);
                    return;

                }
                double percentage;

                if (data.Contains("[download] Destination:"))
                {

                    try
                    {
                        // Only the file name of the destination is reported as info.
                        var info = Path.GetFileName(data.Replace("[download] Destination:", ""));
                        // Example: "[download] Destination: D:\out\clip.mp4" gives the Info
                        // "clip.mp4".
                        downloadProgress.Info = info;
                        DownloadProcessToolsaction?.Invoke(ReturnType.info, downloadProgress);
                        return;


                    }
                    catch
                    {

                        return;

                    }
                }
                else if (data.Contains("Connection to") && data.Contains("timed out"))
                {
                    DownloadProcessToolsaction?.Invoke(ReturnType.down_error, downloadProgress);
                    return;
                }


                // Example: "[download]  45.3% of 10MiB" raises down_normal with 45.3. "[download]
                // Downloading item 1 of 3" does not parse and raises nothing.
                if (MatchDownloadProcess(data, out percentage))
                {
                    downloadProgress.percentage = percentage;
                    DownloadProcessToolsaction?.Invoke(ReturnType.down_normal, downloadProgress);
                }


            }

            catch (Exception ex)
            {
                // Wraps any failure with the method name. The exception then leaves the output
                // handler that called this method.
                throw new Exception("DownloadProcessTools.ParseAndDisplayProgress Error: " + ex.ToString());

            }
        }
        /// <summary>
        /// Returns false and leaves val at 0 when no match parses. Only the first match is used.
        /// NumberStyles.Float accepts the leading space that the regex keeps, and the invariant
        /// culture makes '.' the decimal point.
        /// </summary>
        private bool MatchDownloadProcess(string data, out double val)
        {
            val = 0;
            var matches = _regProcess.Matches(data);
            if (matches.Count > 0)
            {
                if (double.TryParse(matches[0].Value, NumberStyles.Float, CultureInfo.InvariantCulture, out val))
                {
                    return true;
                }

            }
            return false;
        }
    }
}
