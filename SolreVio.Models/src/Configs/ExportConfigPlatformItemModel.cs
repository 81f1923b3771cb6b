using SolreVio.Models.Base;
using SolreVio.Models.Enums;
using SQLite;

namespace SolreVio.Models.Configs
{
    /// <summary>
    /// One preset row holding the chosen video and audio settings as strings. ExportConfigType sets
    /// whether it is a system preset, a user preset or a recently used one. VideoDecoder and
    /// AudioDecoder hold decoder ids, and the matching Name fields hold the display text. Nothing
    /// in this class keeps the id and its name in step. PlatformName is filled by a query joined
    /// with the platform table. It is still a mapped column, so it is written when the row is
    /// saved, unlike the ignored lists on the platform models.
    /// </summary>
    [Table("ExportConfigPlatformItem")]
    public class ExportConfigPlatformItemModel : ModelBase
    {
        /// <summary>
        /// 插叙的类型
        /// </summary>
        public ExportConfigType ExportConfigType { get; set; }

        /// <summary>
        /// id
        /// </summary>
        public string Id { get; set; }
        /// <summary>
        /// 视频 音频 图片
        /// </summary>
        public string Type { get; set; }
        /// <summary>
        /// .mts  .ts等格式
        /// </summary>
        public string TypeFormat { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 页面显示不带图片名称
        /// </summary>
        public string DisplayName { get; set; }
        /// <summary>
        /// 1 推荐 不然就是 0
        /// </summary>
        public int Recently { get; set; }

        /// <summary>
        /// 视频解码器ID
        /// </summary>
        public string VideoDecoder { get; set; }

        /// <summary>
        /// 视频解码器名称
        /// </summary>
        public string VideoDecoderName { get; set; }

        /// <summary>
        /// 分辨率
        /// </summary>
        public string Resolution { get; set; }

        /// <summary>
        /// 帧率
        /// </summary>
        public string FameRate { get; set; }

        /// <summary>
        /// 视频比特率
        /// </summary>
        public string VideoBitRate { get; set; }

        /// <summary>
        /// 音频解码器ID
        /// </summary>
        public string AudioDecoder { get; set; }

        /// <summary>
        /// 音频解码器名称
        /// </summary>
        public string AudioDecoderName { get; set; }

        /// <summary>
        /// 采样频率 46,800 Hz
        /// </summary>
        public string AudioSmpRate { get; set; }

        /// <summary>
        /// 声道类型
        /// </summary>
        public string AudioChannel { get; set; }

        /// <summary>
        /// 音频比特率
        /// </summary>
        public string AudioBitRate { get; set; }

        /// <summary>
        /// 质量
        /// </summary>
        public string Level { get; set; }

        /// <summary>
        /// 图片
        /// </summary>
        public string Img { get; set; }

        /// <summary>
        /// 图片
        /// </summary>
        public string SelectImg { get; set; }
        /// <summary>
        /// 是不是默认
        /// </summary>
        public bool IsDefault { get; set; }

        /// <summary>
        /// 是不是系统
        /// </summary>
        public bool IsSystem { get; set; }

        /// <summary>
        /// 质量
        /// </summary>
        public string Quality { get; set; }

        /// <summary>
        /// 是否删除
        /// </summary>
        public bool IsDel { get; set; }
        /// <summary>
        /// 是否显示视频解码器的属性
        /// </summary>
        public bool IsShowVideoCoder { get; set; }
        /// <summary>
        /// 跨表查询获取的属性
        /// </summary>
        public string PlatformName { get; set; }
    }
}
