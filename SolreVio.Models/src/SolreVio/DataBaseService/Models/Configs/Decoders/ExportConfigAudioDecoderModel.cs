/*
 * Describes an audio decoder offered under a video format, with the channels it supports, each of
 * which carries its own sample rates and bitrates.
 */
using System.Collections.Generic;
using SolreVio.Models.Base;
using SolreVio.Models.Configs.Decoders;

namespace SolreVio.DataBaseService.Models.Configs.Decoders
{
    public class ExportConfigAudioDecoderModel : ModelBase
    {
        /// <summary>
        /// 解码器ID
        /// </summary>
        public string ID { get; set; }

        public string Name { get; set; }

        public string Codec { get; set; }

        public bool IsDefault { get; set; }

        public List<AudioDecoderChannelModel> Channels { get; set; }

        /// <summary>
        /// The constructor creates Channels empty, so a new decoder can be filled without a null
        /// check.
        /// </summary>
        public ExportConfigAudioDecoderModel()
        {
            Channels = new List<AudioDecoderChannelModel>();
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
