namespace SolreVio.Downloader.Model;

/// <summary>
/// Tab index of DownloaderViewModel.Items; index 1 is the completed list.
/// </summary>
public enum DownloaderState
{
    Downloading = 0,
}
