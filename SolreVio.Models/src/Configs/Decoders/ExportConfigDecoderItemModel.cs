/*
 * One bitrate option, used by audio channels and video quality levels; ToString prints the
 * integer, so 3000 shows as "3000".
 */
using SolreVio.Models.Base;

namespace SolreVio.Models.Configs.Decoders
{
    public class ExportConfigDecoderItemModel : ModelBase
    {
        public string Id { get; set; }
        public int BitRate { get; set; }

        public bool IsDefault { get; set; }

        public override string ToString()
        {
            return BitRate.ToString();
        }
    }
}
