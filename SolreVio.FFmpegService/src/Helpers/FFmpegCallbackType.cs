namespace SolreVio.FFmpegService.Helpers;

/// <summary>
/// Kinds of event sent to the conversion callback together with a text value.
/// </summary>
public enum FFmpegCallbackType
{
    /// <summary>
    /// 进程Id
    /// </summary>
    Process,
    /// <summary>
    /// 进程读取信息
    /// </summary>
    ProcessMessage,
    /// <summary>
    /// 进程退出
    /// </summary>
    Exited
}
