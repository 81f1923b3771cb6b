namespace SolreVio.Models.Enums
{
    /// <summary>
    /// 导出配置类型
    /// </summary>
    public enum ExportConfigType
    {
        /// <summary>
        /// 系统预设配置
        /// </summary>
        SystemExportConfig = 10,
        
        /// <summary>
        /// 用户配置
        /// </summary>
	    UserExportConfig = 20,
        
        /// <summary>
        /// 最近使用的配置项
        /// </summary>
        RecentlyExportConfig = 30,
    }
}
