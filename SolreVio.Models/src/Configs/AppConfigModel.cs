using SQLite;

namespace SolreVio.Models.Configs
{
    /// <summary>
    /// Unlike the other tables this one has no ModelBase, so it has no id_index auto-increment key;
    /// SQLite-net cannot update or delete a row by key here.
    /// </summary>
    [Table("AppConfig")]
    public class AppConfigModel
    {
        /// <summary>
        /// 应用名称
        /// </summary>
        public string ApplicationName { get; set; }

        /// <summary>
        /// 应用文件根目录地址
        /// </summary>
        public string AppRootPath { get; set; }

        /// <summary>
        /// 系统软件缓存目录地址
        /// </summary>
        public string CachePath { get; set; }

        /// <summary>
        /// 视频缩略图保存地址
        /// </summary>
        public string CacheThumbImage { get; set; }

        /// <summary>
        /// 软件DMP文件路径
        /// </summary>
        public string DmpFullPath { get; set; }

        /// <summary>
        /// 系统路径
        /// </summary>
        public string DocumentsPath { get; set; }

        /// <summary>
        /// 反馈邮箱     
        /// </summary>
        public string FeedbackUrl { get; set; }

        /// <summary>
        /// 功能页面地址
        /// </summary>
        public string FunctionUrl { get; set; }

        /// <summary>
        /// 推广页面地址
        /// </summary>
        public string LaunchUrl { get; set; }

        /// <summary>
        /// 帮助文档地址
        /// </summary>
        public string HelpUrl { get; set; }

        /// <summary>
        /// 日语帮助页面地址
        /// </summary>
        public string HelpUrlJp { get; set; }

        /// <summary>
        /// 支付链接地址
        /// </summary>
        public string InnerBuyUrl { get; set; }

        /// <summary>
        /// 商城地址
        /// </summary>
        public string OnlineStoreUrl { get; set; }

        /// <summary>
        /// 文件目录地址
        /// </summary>
        public string MyDocuments { get; set; }

        /// <summary>
        /// 转换导出视频缓存目录,在文档目录下自动创建的(可以存储大量视频文件并做成素材使用)
        /// </summary>
        public string OutPutCachePath { get; set; }

    }
}
