/*
 * Groups the video decoders offered for one output format under its FormatName, with the
 * data-annotations Table attribute naming the mapping EncodeFormatConfig.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

using SolreVio.DataBaseService.Models.Configs.Decoders;
using SolreVio.Models.Base;

namespace SolreVio.Models.Configs.Decoders
{
    [Table("EncodeFormatConfig")]
    public class EncodeFormatConfigModel : ModelBase
    {
        public string FormatName { get; set; }

        public List<VideoFormatDecoderModel> VideoFormatDecoders { get; set; } = new List<VideoFormatDecoderModel>();

    }
}
