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

        /// <summary>
        /// Short names sent as filter text ("ExportConfigType=Recently") and parsed back by the
        /// database service; each reads the same value as the full name.
        /// </summary>
        System = SystemExportConfig,
        User = UserExportConfig,
        Recently = RecentlyExportConfig,

        /// <summary>
        /// Names the convert format dialog uses: SC for the system platforms, Auto for a system
        /// preset (editable into a custom one), UserCustom for a user preset (deletable).
        /// </summary>
        SC = SystemExportConfig,
        Auto = SystemExportConfig,
        UserCustom = UserExportConfig,
    }
}
