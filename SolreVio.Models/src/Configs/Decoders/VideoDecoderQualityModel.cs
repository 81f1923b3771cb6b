/*
 * Names a video quality level and the bitrate options under it, and reports the highest and lowest
 * of those bitrates.
 */
using SolreVio.Models.Base;
using System.Collections.Generic;
using System.Linq;

namespace SolreVio.Models.Configs.Decoders
{
    public class VideoDecoderQualityModel : ModelBase
    {
        public string Name { get; set; }
        public List<ExportConfigDecoderItemModel> Items { get; set; }

        public bool IsDefault { get; set; }

        public VideoDecoderQualityModel()
        {
            Items = new List<ExportConfigDecoderItemModel>();
        }

        /// <summary>
        /// Returns 0 for an empty list, where Max would throw; items 800, 1500 and 3000 give 3000,
        /// and GetMinBitRate gives 800.
        /// </summary>
        public int GetMaxBitRate()
        {
            if (Items.Count > 0)
            {
                return Items.Max(t => t.BitRate);
            }

            return 0;
        }

        public int GetMinBitRate()
        {
            if (Items.Count > 0)
            {
                return Items.Min(t => t.BitRate);
            }

            return 0;
        }
    }
}
