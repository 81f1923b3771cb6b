/*
 * One sample-rate option under an audio channel; ToString shows SampleRate, or an empty string
 * when it is null.
 */
using SolreVio.Models.Base;

namespace SolreVio.Models.Configs.Decoders
{
    public class AudioDecoderSampleRateModel : ModelBase
    {
        public string Id { get; set; }
        public string SampleRate { get; set; }
        public bool IsDefault { get; set; }

        public override string ToString()
        {
            return SampleRate ?? "";
        }
    }
}
