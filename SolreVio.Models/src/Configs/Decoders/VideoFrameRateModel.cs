/*
 * One frame-rate choice listed under a decoder or resolution; ToString shows Value, or an empty
 * string when null.
 */
using SolreVio.Models.Base;

namespace SolreVio.Models.Configs.Decoders
{
    public class VideoFrameRateModel : ModelBase
    {
        public string Id { get; set; }
        public string Value { get; set; }

        public bool IsDefault { get; set; }

        public override string ToString()
        {
            return Value ?? "";
        }
    }
}
