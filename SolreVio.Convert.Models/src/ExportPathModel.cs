using SolreVio.Convert.Models.Enums;
using System;

namespace SolreVio.Convert.Models
{
    /// <summary>
    /// 导出路径
    /// </summary>
    public class ExportPathModel
    {
        /// <summary>
        /// 唯一标识
        /// </summary>
        public string? Id { get; set; } = Guid.NewGuid().ToString();
        /// <summary>
        /// 路径类型
        /// </summary>
        public PathType Type { get; set; }
        /// <summary>
        /// 导出路径
        /// </summary>
        public string? ExportPath { get; set; }
    }
}
