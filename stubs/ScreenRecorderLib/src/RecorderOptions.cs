// Stand-in for the screen-capture library ScreenRecorderLib (not served by any registry): the option
// classes and enums that TalroRex sets, with only the members it uses. The stand-in reads the
// output size, frame rate, bitrate and log settings; the rest is carried but has no device to drive.
using System.Collections.Generic;

namespace ScreenRecorderLib
{
    public class RecorderOptions
    {
        public SourceOptions SourceOptions { get; set; }
        public OutputOptions OutputOptions { get; set; }
        public AudioOptions AudioOptions { get; set; }
        public VideoEncoderOptions VideoEncoderOptions { get; set; }
        public MouseOptions MouseOptions { get; set; }
        public OverLayOptions OverlayOptions { get; set; }
        public SnapshotOptions SnapshotOptions { get; set; }
        public LogOptions LogOptions { get; set; }
    }

    public class SourceOptions
    {
        public List<RecordingSourceBase> RecordingSources { get; set; }
    }

    public class RecordingSourceBase
    {
        public ScreenSize OutputSize { get; set; }
        public ScreenPoint Position { get; set; }
        public Anchor AnchorPoint { get; set; }
    }

    public class DisplayRecordingSource : RecordingSourceBase
    {
        public string DeviceName { get; set; }
    }

    public enum Anchor
    {
        TopLeft
    }

    public class ScreenPoint
    {
    }

    public class ScreenSize
    {
        public ScreenSize(int width, int height)
        {
            Width = width;
            Height = height;
        }
        public int Width { get; }
        public int Height { get; }
    }

    public class ScreenRect
    {
        public ScreenRect(int left, int top, int width, int height)
        {
            Left = left;
            Top = top;
            Width = width;
            Height = height;
        }
        public int Left { get; }
        public int Top { get; }
        public int Width { get; }
        public int Height { get; }
    }

    public class OutputOptions
    {
        public bool IsVideoCaptureEnabled { get; set; }
        public RecorderMode RecorderMode { get; set; }
        public ScreenSize OutputFrameSize { get; set; }
        public StretchMode Stretch { get; set; }
        public ScreenRect SourceRect { get; set; }
    }

    public enum RecorderMode
    {
        Video
    }

    public enum StretchMode
    {
        Uniform
    }

    public class AudioOptions
    {
        public bool IsAudioEnabled { get; set; }
        public bool IsInputDeviceEnabled { get; set; }
        public float InputVolume { get; set; }
        public bool IsOutputDeviceEnabled { get; set; }
        public float OutputVolume { get; set; }
        public AudioBitrate Bitrate { get; set; }
        public AudioChannels Channels { get; set; }
    }

    public enum AudioBitrate
    {
        bitrate_128kbps
    }

    public enum AudioChannels
    {
        Stereo
    }

    public class VideoEncoderOptions
    {
        /// <summary>Bits per second.</summary>
        public int Bitrate { get; set; }
        public int Framerate { get; set; }
        public H264VideoEncoder Encoder { get; set; }
        public bool IsFixedFramerate { get; set; }
        public bool IsFragmentedMp4Enabled { get; set; }
        public bool IsThrottlingDisabled { get; set; }
        public bool IsHardwareEncodingEnabled { get; set; }
        public bool IsLowLatencyEnabled { get; set; }
        public bool IsMp4FastStartEnabled { get; set; }
    }

    public class H264VideoEncoder
    {
        public H264BitrateControlMode BitrateMode { get; set; }
        public H264Profile EncoderProfile { get; set; }
    }

    public enum H264BitrateControlMode
    {
        UnconstrainedVBR
    }

    public enum H264Profile
    {
        Main
    }

    public class MouseOptions
    {
        public bool IsMousePointerEnabled { get; set; }
        public bool IsMouseClicksDetected { get; set; }
        public string MouseLeftClickDetectionColor { get; set; }
        public string MouseRightClickDetectionColor { get; set; }
        public int MouseClickDetectionRadius { get; set; }
        public int MouseClickDetectionDuration { get; set; }
        public MouseDetectionMode MouseClickDetectionMode { get; set; }
    }

    public enum MouseDetectionMode
    {
        Hook
    }

    public class OverLayOptions
    {
        public List<RecordingOverlayBase> Overlays { get; set; }
    }

    public class RecordingOverlayBase
    {
    }

    public class SnapshotOptions
    {
        public bool SnapshotsWithVideo { get; set; }
        public int SnapshotsIntervalMillis { get; set; }
        public ImageFormat SnapshotFormat { get; set; }
        public string SnapshotsDirectory { get; set; }
    }

    public enum ImageFormat
    {
        PNG
    }

    public class LogOptions
    {
        public bool IsLogEnabled { get; set; }
        public string LogFilePath { get; set; }
        public LogLevel LogSeverityLevel { get; set; }
    }

    public enum LogLevel
    {
        Error
    }
}
