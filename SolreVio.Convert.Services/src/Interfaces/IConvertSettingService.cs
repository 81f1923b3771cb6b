using System.Collections.Generic;
using SolreVio.Convert.Models;
using SolreVio.Models.Configs;
using SolreVio.Models.Configs.Decoders;

namespace SolreVio.Convert.Services.Interfaces
{
    /// <summary>
    /// Holds the export folders, the current path choice, the presets and the recent and custom
    /// export settings.
    /// </summary>
    public interface IConvertSettingService
    {
        /// <summary>
        /// 获取当前自定义目录列表
        /// </summary>
        /// <returns></returns>
        List<ExportPathModel> GetExportPaths();

        /// <summary>
        /// 添加自定义目录地址（已经存在则不添加）
        /// </summary>
        /// <param name="customExportPath"></param>
        ExportPathModel? AddCustomExportPath(string customExportPath);

        /// <summary>
        /// 获取当前临时设置的目录设置
        /// </summary>
        /// <returns></returns>
        ExportPathModel GetExportPathItem();

        /// <summary>
        /// 设置当前临时设置的目录设置
        /// </summary>
        /// <returns></returns>
        bool SetExportPathItem(ExportPathModel exportPathModel);

        /// <summary>
        /// 获取导出配置
        /// </summary>
        /// <returns></returns>
        List<ExportConfigPlatformModel> GetExportConfigPlatforms();

        /// <summary>
        /// 设置导出配置
        /// </summary>
        bool SetExportConfigPlatformItem(ExportConfigPlatformItemModel exportConfig);

        /// <summary>
        /// 设置最近设置（如果配置项已存在则不保存）
        /// </summary>
        /// <param name="exportConfig"></param>
        /// <returns></returns>
        bool SetRecentlyExport(ExportConfigPlatformItemModel exportConfig);

        /// <summary>
        /// 获取上次操作的配置项
        /// </summary>
        /// <returns></returns>
        ExportConfigPlatformItemModel GetExportConfigPlatformItem();

        /// <summary>
        /// Create User's custom export config item.
        /// </summary>
        /// <param name="userCustomExportConfigItem">
        /// The params struct of <see cref="ExportConfigPlatformItemModel"/>.
        /// </param>
        /// <returns>
        /// Create item successfully return <see cref="ExportConfigPlatformItemModel"/>,
        /// otherwise return null. 
        /// </returns>
        ExportConfigPlatformItemModel? CreateUserExportConfigItem(ExportConfigPlatformItemModel userCustomExportConfigItem);

        /// <summary>
        /// Get configuration item of user specified item for encode format.
        /// </summary>
        /// <param name="itemModel">
        /// The file item model need convert, using it module.
        /// </param>
        /// <returns>
        /// Return export file decoder item model if succeed, otherwise null.
        /// </returns>
        EncodeFormatConfigModel? GetEncodeFormatConfig(ExportConfigPlatformItemModel itemModel);

        /// <summary>
        /// Deletes a custom export config item and returns whether it was deleted.
        /// </summary>
        bool DelUserExportConfigItem(ExportConfigPlatformItemModel delItem);
    }
}
