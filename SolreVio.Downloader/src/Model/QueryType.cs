namespace SolreVio.Downloader.Model;

/// <summary>
/// Kinds of query the downloader can run; the order sets each member's numeric value.
/// </summary>
public enum QueryType
{
    /// <summary>
    /// 视频
    /// </summary>
    Video,

    /// <summary>
    /// 播放列表
    /// </summary>
    Playlist,

    /// <summary>
    /// 频道类型
    /// </summary>
    Channel,

    /// <summary>
    /// 用户类型
    /// </summary>
    User,

    /// <summary>
    /// 搜索类型
    /// </summary>
    Search,
}
