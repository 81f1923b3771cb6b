/*
 * Message shapes exchanged with the recorder process over the named pipe, all carried as JSON. A
 * request pairs one of the CommandTypes names with a JSON payload, a response pairs a reply name
 * with a JSON body decoded into one of the event-argument classes, and PipelineRecordingOptions is
 * the payload of a Start request.
 */
using System.Drawing;

namespace SolreVio.ScreenRecorder.Services.RecorderCommunication;
internal struct CommandTypes
{
    public const string Start = "Start";
    public const string Pause = "Pause";
    public const string Resume = "Resume";
    public const string Stop = "Stop";
}
internal class ApiMessageRequest
{
    public string Command { get; set; }
    public string Request { get; set; }
}

internal class ApiMessageResponse
{
    public string Command { get; set; }
    public string Response { get; set; }
}

internal class FrameData
{
    public int Delay { get; set; }
    public string Path { get; set; }
}

internal class RecordingCompleteEventArgs
{
    public List<FrameData> FrameInfos { get; set; }
    public string FilePath { get; set; }
}

internal class RecordingFailedEventArgs
{
    public string FilePath { get; set; }
    public string Error { get; set; }
}

internal class RecordingStatusEventArgs
{
    public RecorderStatus Status { get; set; }
}

public class PipelineRecordingOptions
{
    public string FilePath { get; set; }
    public int DisplayIndex { get; set; }
    public Rectangle RegionRect { get; set; }
    public int FrameRate { get; set; }
    public int VideoBitRate { get; set; }
    public double OutputVolume { get; set; }
    public double InputVolume { get; set; }
    public bool IsHardwareEncodingEnabled { get; set; } = true;
}
