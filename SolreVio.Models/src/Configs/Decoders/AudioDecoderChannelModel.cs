/*
 * Describes one channel choice of an audio decoder and the sample rates and bitrates offered under
 * it; ToString shows Channel, or an empty string when it is null.
 */
using SolreVio.Models.Base;
using System.Collections.Generic;
using SolreVio.Models.Configs.Decoders;

namespace SolreVio.Models.Configs.Decoders
{
    public class AudioDecoderChannelModel : ModelBase
    {
        public string Id { get; set; }
        public string Channel { get; set; }
        /// <summary>
        /// Both lists start empty rather than null, so callers can add or enumerate without a
        /// check.
        /// </summary>
        public List<AudioDecoderSampleRateModel> Samplerates { get; set; } = new List<AudioDecoderSampleRateModel>();
        public List<ExportConfigDecoderItemModel> Bitrates { get; set; } = new List<ExportConfigDecoderItemModel>();
        public bool IsDefault { get; set; }

        public override string ToString()
        {
            return Channel ?? "";
        }
    }
}
