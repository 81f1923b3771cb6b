using System.Collections.Generic;
using SolreVio.Models.Base;
using SolreVio.Models.Enums;
using Newtonsoft.Json;
using SQLite;

namespace SolreVio.Models.Configs
{
    /// <summary>
    /// 导出配置平台
    /// </summary>
    [Table("ExportConfigPlatform")]
    public class ExportConfigPlatformModel : ModelBase
    {
        /// <summary>
        /// 插叙的类型
        /// </summary>
        public ExportConfigType ExportConfigType { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 平台格式类型集合
        /// </summary>
        [Ignore]
        [JsonIgnore]
        public List<ExportConfigPlatformTypeModel> Types { get; set; } = new List<ExportConfigPlatformTypeModel>();
    }
}
