/*
 * Top of the per-format decoder tree: a video decoder with the frame rates, audio decoders and
 * resolutions it supports, where each resolution in turn lists qualities and frame rates.
 */
using SolreVio.Models.Configs.Decoders;
using SolreVio.Models.Base;
using System;
using System.Collections.Generic;

namespace SolreVio.DataBaseService.Models.Configs.Decoders
{
    [Serializable]
    public class VideoFormatDecoderModel : ModelBase
    {
        public string ID { get; set; }

        public string Name { get; set; }

        public string Codec { get; set; }

        public bool IsDefault { get; set; }

        public List<VideoFrameRateModel> FameRates { get; set; }

        public List<ExportConfigAudioDecoderModel> Acodecs { get; set; }

        public List<VideoDecoderResolutionModel> Resolutions { get; set; }

        /// <summary>
        /// All three lists are created empty here, so code can enumerate them on a decoder that has
        /// no options yet.
        /// </summary>
        public VideoFormatDecoderModel()
        {
            FameRates = new List<VideoFrameRateModel>();
            Acodecs = new List<ExportConfigAudioDecoderModel>();
            Resolutions = new List<VideoDecoderResolutionModel>();
        }

        /// <summary>
        /// Returns Name unchanged, with no empty-string fallback like the option models use.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }
}
