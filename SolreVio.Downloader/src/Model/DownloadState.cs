namespace SolreVio.Downloader.Model;

/// <summary>
/// State of a task in the downloading list, stored in DowonloadingModel.State and in the history
/// table. DownloadQueue also writes the literal codes 0 (finished) and 1 (failed), so Waiting and
/// Paused take values of their own.
/// </summary>
public enum DownloadState
{
    Downloading = 2,

    Waiting = 3,

    Paused = 4,
}
