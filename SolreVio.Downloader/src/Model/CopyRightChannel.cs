/*
 * Plain data linking a channel id to a QueryType and its description.
 */
namespace SolreVio.Downloader.Model
{
    public class CopyRightChannel
    {

        public string ChannelId { get; set; }

        public QueryType CopyRightType { get; set; }

        public string TypeDesc { get; set; }
    }
}
