using Newtonsoft.Json;

namespace SolreVio.Downloader.Services.Common
{
    /// <summary>
    /// The part of the downloader's -J output that GetVideoInfo reads: whether the URL is a single
    /// video or a playlist.
    /// </summary>
    public class UrlinforModel
    {
        /// <summary>
        /// "video" or "playlist".
        /// </summary>
        [JsonProperty("_type")]
        public string Type { get; set; }
    }
}
