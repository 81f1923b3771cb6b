using System;
using System.Collections.Generic;
using ScreenRecorderLib;
using System.Drawing;

namespace TalroRex
{
    /// <summary>
    /// Deserialized from the Start request's JSON. VideoBitRate is multiplied by 1,000,000 when the
    /// encoder options are built.
    /// </summary>
    public class ScreenRecordingOptions
    {

        public Rectangle RegionRect { get; set; } 
        public double OutputVolume { get; set; }
        public double InputVolume { get; set; }
        public int DisplayIndex { get; set; } 

        public int FrameRate { get; set; } 
        public int VideoBitRate { get; set; } 

        /// <summary>
        /// Defaults to true when the JSON leaves it out; it overrides the hard-coded encoder value
        /// at the end of CreateRecorderOptions.
        /// </summary>
        public bool IsHardwareEncodingEnabled { get; set; } =true;
        public string FilePath { get; set; }

    }

    internal class ScreenRecorderService
    {

        Recorder _rec = null;
        RecorderOptions _recorderOptions;

        ScreenRecordingOptions _options;
        public Action<object, RecordingCompleteEventArgs> OnRecordingComplete;
        public Action<object, RecordingFailedEventArgs> OnRecordingFailed;
        public Action<object, RecordingStatusEventArgs> OnStatusChanged;
        public Action<object, SnapshotSavedEventArgs> OnSnapshotSaved;
        public Action<object, FrameRecordedEventArgs> OnFrameRecorded;

        private string _logFilePath;

        public ScreenRecorderService(string logFilePath="")
        {
            _logFilePath = logFilePath;
        }
        /// <summary>
        /// 开始录制
        /// </summary>
        /// <param name="options"></param>
        public void StartRecorder(ScreenRecordingOptions options)
        {
            _options = options;
            _recorderOptions = CreateRecorderOptions(options);
            _rec = Recorder.CreateRecorder(_recorderOptions);
            _rec.SetOptions(_recorderOptions);
            AddEvent();
            _rec.Record(options.FilePath);
        }


        private void AddEvent()
        {
            _rec.OnRecordingComplete += Rec_OnRecordingComplete;
            _rec.OnRecordingFailed += Rec_OnRecordingFailed;
            _rec.OnStatusChanged += Rec_OnStatusChanged;
            _rec.OnSnapshotSaved += Rec_OnSnapshotSaved;
            _rec.OnFrameRecorded += Rec_OnFrameRecorded;
        }


        private void Rec_OnRecordingComplete(object sender, RecordingCompleteEventArgs e)
        {
            OnRecordingComplete?.Invoke(sender, e);
        }
        private void Rec_OnRecordingFailed(object sender, RecordingFailedEventArgs e)
        {
            OnRecordingFailed?.Invoke(sender, e);
        }

        private void Rec_OnStatusChanged(object sender, RecordingStatusEventArgs e)
        {
            OnStatusChanged?.Invoke(sender, e);
        }

        private void Rec_OnSnapshotSaved(object sender, SnapshotSavedEventArgs e)
        {
            OnSnapshotSaved?.Invoke(sender, e);
        }

        private void Rec_OnFrameRecorded(object sender, FrameRecordedEventArgs e)
        {
            OnFrameRecorded?.Invoke(sender, e);
        }

        private RecorderOptions CreateRecorderOptions(ScreenRecordingOptions screenRecordingOptions)
        {
            var source = new DisplayRecordingSource();
            source.OutputSize = null;
            source.Position = null;

            // Always records the first display; DisplayIndex is not used when the source is
            // chosen.
            if (Recorder.GetDisplays().Count > 0)
            {
                source.AnchorPoint = Recorder.GetDisplays()[0].AnchorPoint;
                source.DeviceName = ((DisplayRecordingSource)Recorder.GetDisplays()[0]).DeviceName;
            }

            List<RecordingSourceBase> recordingSources = new List<RecordingSourceBase>();
            recordingSources.Add(source);

            var region = screenRecordingOptions.RegionRect;
            int bitRateMbps = screenRecordingOptions.VideoBitRate;
            // Volumes are rounded to two decimals, e.g. 0.456 becomes 0.46. A value of 0 or below
            // disables that device.
            float outputVolume = (float)Math.Round(screenRecordingOptions.OutputVolume, 2);
            float inputVolume = (float)Math.Round(screenRecordingOptions.InputVolume, 2);

            var recOptions = new RecorderOptions
            {
                SourceOptions = new SourceOptions { RecordingSources = recordingSources },
                OutputOptions = new OutputOptions
                {
                    IsVideoCaptureEnabled = true,
                    RecorderMode = RecorderMode.Video,
                    OutputFrameSize = new ScreenSize(region.Width, region.Height),
                    Stretch = StretchMode.Uniform,
                    SourceRect = new ScreenRect(Math.Abs(region.X), Math.Abs(region.Y), region.Width, region.Height)
                },
                AudioOptions = new AudioOptions
                {
                    IsInputDeviceEnabled = screenRecordingOptions.InputVolume > 0,
                    InputVolume = inputVolume,
                    IsOutputDeviceEnabled = screenRecordingOptions.OutputVolume > 0,
                    OutputVolume = outputVolume,
                    Bitrate = AudioBitrate.bitrate_128kbps,
                    Channels = AudioChannels.Stereo,
                    IsAudioEnabled = true
                },
                VideoEncoderOptions = new VideoEncoderOptions
                {
                    Bitrate = 1000000 * bitRateMbps,
                    Framerate = screenRecordingOptions.FrameRate,
                    Encoder = new H264VideoEncoder()
                    {
                        BitrateMode = H264BitrateControlMode.UnconstrainedVBR,
                        EncoderProfile = H264Profile.Main
                    },
                    IsFixedFramerate = true,
                    IsFragmentedMp4Enabled = false,
                    IsThrottlingDisabled = false,
                    IsHardwareEncodingEnabled = true,
                    IsLowLatencyEnabled = false,
                    IsMp4FastStartEnabled = true
                },
                MouseOptions = new MouseOptions
                {
                    IsMouseClicksDetected = true,
                    MouseLeftClickDetectionColor = "#FFFF00",
                    MouseRightClickDetectionColor = "#FFFF00",
                    MouseClickDetectionRadius = 30,
                    MouseClickDetectionDuration = 100,
                    IsMousePointerEnabled = true,
                    MouseClickDetectionMode = MouseDetectionMode.Hook
                },
                OverlayOptions = new OverLayOptions
                {
                    Overlays = new List<RecordingOverlayBase>()
                },
                SnapshotOptions = new SnapshotOptions
                {
                    SnapshotsWithVideo = false,
                    SnapshotsIntervalMillis = 1000,
                    SnapshotFormat= ImageFormat.PNG,
                    SnapshotsDirectory = ""
                },
                LogOptions = new LogOptions
                {
                    IsLogEnabled = !string.IsNullOrEmpty(_logFilePath),
                    LogFilePath = _logFilePath,
                    LogSeverityLevel = LogLevel.Error
                }
            };
            // Must stay after the initializer, which sets this property to true.
            recOptions.VideoEncoderOptions.IsHardwareEncodingEnabled = screenRecordingOptions.IsHardwareEncodingEnabled;
            return recOptions;
        }

        /// <summary>
        /// 停止录制
        /// </summary>
        public void StopRecorder()
        {
            _rec?.Stop();
        }
        /// <summary>
        /// 暂停录制
        /// </summary>
        public void PauseRecorder()
        {
            _rec?.Pause();
        }
        /// <summary>
        /// 继续录制
        /// </summary>
        public void ResumeRecorder()
        {
            _rec?.Resume();
        }
    }
}
