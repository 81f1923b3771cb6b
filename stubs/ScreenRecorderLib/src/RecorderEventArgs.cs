// Stand-in for the screen-capture library ScreenRecorderLib (not served by any registry): the
// recorder status and the event-args types of the five Recorder events. TalroRex serializes these
// with Json.NET and SolreVio.ScreenRecorder.Services reads Status as its own RecorderStatus (Idle, Recording, Paused, Finishing, by
// number), so the members keep those names and that order.
using System;

namespace ScreenRecorderLib
{
    public enum RecorderStatus
    {
        Idle,
        Recording,
        Paused,
        Finishing
    }

    public class RecordingStatusEventArgs : EventArgs
    {
        public RecordingStatusEventArgs(RecorderStatus status)
        {
            Status = status;
        }
        public RecorderStatus Status { get; }
    }

    public class RecordingCompleteEventArgs : EventArgs
    {
        public RecordingCompleteEventArgs(string filePath)
        {
            FilePath = filePath;
        }
        public string FilePath { get; }
    }

    public class RecordingFailedEventArgs : EventArgs
    {
        public RecordingFailedEventArgs(string error, string filePath)
        {
            Error = error;
            FilePath = filePath;
        }
        public string Error { get; }
        public string FilePath { get; }
    }

    /// <summary>Never raised: the stand-in takes no snapshots.</summary>
    public class SnapshotSavedEventArgs : EventArgs
    {
    }

    /// <summary>Never raised: the stand-in reports no single frames.</summary>
    public class FrameRecordedEventArgs : EventArgs
    {
    }
}
