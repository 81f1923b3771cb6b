/*
 * One output resolution of a video decoder, holding the quality levels and frame rates offered at
 * that resolution; ToString shows Value, or an empty string when null.
 */
using SolreVio.Models.Base;
using System.Collections.Generic;

namespace SolreVio.Models.Configs.Decoders
{
    public class VideoDecoderResolutionModel : ModelBase
    {
        public string Id { get; set; }
        public string Value { get; set; }
        public List<VideoDecoderQualityModel> Qualities { get; set; } = new List<VideoDecoderQualityModel>();
        public List<VideoFrameRateModel> FameRates { get; set; } = new List<VideoFrameRateModel>();

        public bool IsDefault { get; set; }

        public override string ToString()
        {
            return Value ?? "";
        }
    }
}
