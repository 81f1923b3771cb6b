/*
 * Holds one thumbnail's url and its integer height and width.
 */
namespace SolreVio.Downloader.Models
{
    public class thumbnails
    {
        public string url { get; set; }
        public int height { get; set; }
        public int width { get; set; }
    }
}
