using SolreVio.Models.Configs;

namespace SolreVio.ConfigService.Interfaces;

/// <summary>
///   应用程序配置文件服务
/// </summary>
public interface IConfigManagerService
{
    /// <summary>
    ///   获取app配置模型
    /// </summary>
    /// <returns></returns>
    AppConfigModel GetAppConfigModel();

    #region 系统设置文件

    /// <summary>
    ///   获取系统设置文件数据模型
    /// </summary>
    /// <returns></returns>
    SystemConfigModel GetSystemConfigModel();

    /// <summary>
    ///   保存系统设置
    /// </summary>
    /// <param name = "systemConfigModel"></param>
    bool SaveSystemConfigModel(SystemConfigModel systemConfigModel);

    #endregion
}
