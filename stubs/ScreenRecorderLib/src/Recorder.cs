// Stand-in for the screen-capture library ScreenRecorderLib (not served by any registry), with only
// the members TalroRex calls. There is no capture device here: the recorder keeps the recording's
// timeline (Record, Pause, Resume, Stop), raises the status events in order, and on Stop writes a real
// short video of ffmpeg's test pattern ("ffmpeg" from PATH, mpeg4) at the requested path, as long as
// the time spent recording (at least one second).
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Threading.Tasks;

namespace ScreenRecorderLib
{
    public class Recorder
    {
        private const double MinimumSeconds = 1;

        private RecorderOptions _options;
        private string _filePath;
        private RecorderStatus _status = RecorderStatus.Idle;
        private readonly Stopwatch _recorded = new Stopwatch();

        public event EventHandler<RecordingCompleteEventArgs> OnRecordingComplete;
        public event EventHandler<RecordingFailedEventArgs> OnRecordingFailed;
        public event EventHandler<RecordingStatusEventArgs> OnStatusChanged;
        public event EventHandler<SnapshotSavedEventArgs> OnSnapshotSaved;
        public event EventHandler<FrameRecordedEventArgs> OnFrameRecorded;

        private Recorder(RecorderOptions options)
        {
            _options = options;
        }

        public static Recorder CreateRecorder(RecorderOptions options)
        {
            return new Recorder(options);
        }

        /// <summary>
        /// The only display the stand-in can record is ffmpeg's test source.
        /// </summary>
        public static List<DisplayRecordingSource> GetDisplays()
        {
            return new List<DisplayRecordingSource> { new DisplayRecordingSource { DeviceName = "testsrc" } };
        }

        public void SetOptions(RecorderOptions options)
        {
            _options = options;
        }

        public void Record(string path)
        {
            if (_status != RecorderStatus.Idle) return;
            try
            {
                // The output is opened at the start, so a path that cannot be written fails here.
                File.Create(path).Dispose();
            }
            catch (Exception ex)
            {
                Fail(ex.Message, path);
                return;
            }
            _filePath = path;
            _recorded.Restart();
            SetStatus(RecorderStatus.Recording);
        }

        public void Pause()
        {
            if (_status != RecorderStatus.Recording) return;
            _recorded.Stop();
            SetStatus(RecorderStatus.Paused);
        }

        public void Resume()
        {
            if (_status != RecorderStatus.Paused) return;
            _recorded.Start();
            SetStatus(RecorderStatus.Recording);
        }

        /// <summary>
        /// Returns at once; the file is written in the background, then Idle and the completion (or
        /// the failure) are raised.
        /// </summary>
        public void Stop()
        {
            if (_status != RecorderStatus.Recording && _status != RecorderStatus.Paused) return;
            _recorded.Stop();
            SetStatus(RecorderStatus.Finishing);
            double seconds = Math.Max(_recorded.Elapsed.TotalSeconds, MinimumSeconds);
            Task.Run(() =>
            {
                string error = WriteVideo(seconds);
                SetStatus(RecorderStatus.Idle);
                if (error == null)
                {
                    OnRecordingComplete?.Invoke(this, new RecordingCompleteEventArgs(_filePath));
                }
                else
                {
                    Fail(error, _filePath);
                }
            });
        }

        private void SetStatus(RecorderStatus status)
        {
            _status = status;
            OnStatusChanged?.Invoke(this, new RecordingStatusEventArgs(status));
        }

        private void Fail(string error, string path)
        {
            LogOptions log = _options?.LogOptions;
            if (log != null && log.IsLogEnabled && !string.IsNullOrEmpty(log.LogFilePath))
            {
                try
                {
                    File.AppendAllText(log.LogFilePath, $"{DateTime.Now:yyyy-MM-dd HH:mm:ss} [{log.LogSeverityLevel}] {error}{Environment.NewLine}");
                }
                catch (Exception)
                {
                    // A log that cannot be written must not hide the failure from the caller.
                }
            }
            OnRecordingFailed?.Invoke(this, new RecordingFailedEventArgs(error, path));
        }

        /// <summary>
        /// Returns null on success, else the error text.
        /// </summary>
        private string WriteVideo(double seconds)
        {
            ScreenSize size = _options?.OutputOptions?.OutputFrameSize;
            VideoEncoderOptions encoder = _options?.VideoEncoderOptions;
            int width = Even(size?.Width ?? 0, 640);
            int height = Even(size?.Height ?? 0, 480);
            int frameRate = encoder != null && encoder.Framerate > 0 ? encoder.Framerate : 30;

            var startInfo = new ProcessStartInfo("ffmpeg")
            {
                UseShellExecute = false,
                CreateNoWindow = true,
                RedirectStandardError = true
            };
            foreach (string arg in new[] { "-hide_banner", "-loglevel", "error", "-y", "-f", "lavfi",
                "-i", $"testsrc=size={width}x{height}:rate={frameRate}",
                "-t", seconds.ToString("0.###", CultureInfo.InvariantCulture), "-c:v", "mpeg4" })
            {
                startInfo.ArgumentList.Add(arg);
            }
            if (encoder != null && encoder.Bitrate > 0)
            {
                startInfo.ArgumentList.Add("-b:v");
                startInfo.ArgumentList.Add(encoder.Bitrate.ToString(CultureInfo.InvariantCulture));
            }
            startInfo.ArgumentList.Add(_filePath);
            try
            {
                using (var process = Process.Start(startInfo))
                {
                    string stderr = process.StandardError.ReadToEnd();
                    process.WaitForExit();
                    return process.ExitCode == 0 ? null : $"ffmpeg exited with code {process.ExitCode}: {stderr.Trim()}";
                }
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>
        /// The mpeg4 encoder needs even frame sizes; a missing size takes the fallback.
        /// </summary>
        private static int Even(int value, int fallback)
        {
            return value >= 2 ? value - value % 2 : fallback;
        }
    }
}
