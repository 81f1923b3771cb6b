using ScreenRecorderLib;


namespace TalroRex
{
    /// <summary>
    /// Request from the controlling application; Request holds the JSON payload for the command,
    /// which only Start reads.
    /// </summary>
    public class ApiMessageRequest
    {
        public string Command { get; set; }
        public string Request { get; set; }
    }
    /// <summary>
    /// Sent back over the pipe; Response is the serialized event args, or empty when the args were
    /// null.
    /// </summary>
    public class ApiMessageResponse
    {
        public string Command { get; set; }
        public string Response { get; set; }
    }
    /// <summary>
    /// Command names are matched by exact, case-sensitive string comparison.
    /// </summary>
    public struct CommandTypes
    {
        public const string Start = "Start";

        public const string Pause = "Pause";

        public const string Resume = "Resume";

        public const string Stop = "Stop";
    }

    public struct RecordCommandTypes
    {
        public const string RecordingComplete = "RecordingComplete";

        public const string StatusChanged = "StatusChanged";

        public const string RecordingFailed = "RecordingFailed";
    }
}
