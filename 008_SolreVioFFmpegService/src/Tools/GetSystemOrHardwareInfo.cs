namespace SolreVio.FFmpegService.Tools;

/// <summary>
/// Holds no state or behaviour.
/// </summary>
internal class GetSystemOrHardwareInfo
{
    public GetSystemOrHardwareInfo()
    {
    }
}
