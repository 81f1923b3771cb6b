using SolreVio.Models.Base;
using SolreVio.Models.Enums;
using System.Collections.Generic;
using Newtonsoft.Json;
using SQLite;

namespace SolreVio.Models.Configs
{
    /// <summary>
    /// 导出配置平台的格式列表
    /// </summary>
    [Table("ExportConfigPlatformType")]
    public class ExportConfigPlatformTypeModel : ModelBase
    {
        /// <summary>
        /// 插叙的类型
        /// </summary>
        public ExportConfigType ExportConfigType { get; set; }

        /// <summary>
        /// 平台
        /// </summary>
        public string Platform { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 后缀
        /// </summary>
        public string Format { get; set; }

        /// <summary>
        /// 地址
        /// </summary>
        public string Address { get; set; }

        /// <summary>
        /// 是不是默认
        /// </summary>
        public bool IsDefault { get; set; }

        /// <summary>
        /// 图片
        /// </summary>
        public string Img { get; set; }

        /// <summary>
        /// 图片
        /// </summary>
        public string SelectImg { get; set; }

        /// <summary>
        /// Ignored by both SQLite-net and Json.NET. The items live in their own table and must be
        /// loaded and attached separately. The attributes sit above the doc comment, so the summary
        /// may not reach the generated docs.
        /// </summary>
        [Ignore]
        [JsonIgnore]
        /// <summary>
        /// 选项集合
        /// </summary>
        public List<ExportConfigPlatformItemModel> Items { get; set; } = new List<ExportConfigPlatformItemModel>();
    }
}
