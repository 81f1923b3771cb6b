/*
 * String constants for process and pipe events and command types, plus an enum of recording
 * states.
 */
namespace SolreVio.ScreenRecorder.Services.RecorderCommunication;

internal struct PipelineConst
{
    public const string PipeName = "SolreVio_VideoConverter_Screen_Recorder";

    public const string ProcessStartFail = "ProcessStartFail";
    public const string ProcessStartSuccess = "ProcessStartSuccess";
    public const string ProcessExit = "ProcessExit";
    public const string ProcessKillFail = "ProcessKillFail";

    public const string ConnectPipeSuccess = "ConnectPipeSuccess";
    public const string ConnectPipeFail = "ConnectPipeFail";
    public const string PipeRecivedMessage = "PipeRecivedMessage";
    public const string PipeReadFail = "PipeReadFail";
    public const string PileLostConnection = "PileLostConnection";
}

internal struct RecordCommandTypes
{
    /// <summary>
    /// nameof makes each value equal to its member name, so renaming a member also changes the
    /// string it holds.
    /// </summary>
    public const string RecordingComplete = nameof(RecordingComplete);
    public const string StatusChanged = nameof(StatusChanged);
    public const string RecordingFailed = nameof(RecordingFailed);
}

internal enum RecorderStatus
{
    /// <summary>
    /// Idle is the first member, so it has value 0 and is the default RecorderStatus.
    /// </summary>
    Idle,
    Recording,
    Paused,
    Finishing
}
