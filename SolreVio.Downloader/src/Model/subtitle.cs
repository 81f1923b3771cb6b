namespace SolreVio.Downloader.Model;

/// <summary>
/// One subtitle track; several tracks of a language sit in one list of the subtitle maps.
/// </summary>
public class subtitle
{
    /// <summary>
    /// 语言格式
    /// </summary>
    public string ext { get; set; }

    public string url { get; set; }

    /// <summary>
    /// 语言全称
    /// </summary>
    public string name { get; set; }
}
