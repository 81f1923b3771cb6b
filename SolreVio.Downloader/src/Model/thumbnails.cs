namespace SolreVio.Downloader.Model;

public class thumbnails
{
    public string url { get; set; }

    /// <summary>
    /// Height and width are held as strings, not numbers.
    /// </summary>
    public string height { get; set; }

    public string width { get; set; }
}
