/*
 * Exposes configuration to callers. The application model comes from the AppConfigService
 * singleton, while system settings are read and written through the injected database service.
 * Every method logs its start and outcome at debug level. Each also catches all exceptions,
 * logging them and returning null or false instead of throwing, so callers must check results.
 */
using System;
using SolreVio.ConfigService.Interfaces;
using SolreVio.DataBaseService.Interfaces;
using SolreVio.LogService.Interfaces;
using SolreVio.Models.Configs;

namespace SolreVio.ConfigService.Impl;

/// <summary>
///   配置文件服务
/// </summary>
public class ConfigManagerService  : IConfigManagerService
{
    private readonly ILoggerService _logger;
    private readonly IDbService _dbService;

    public ConfigManagerService(ILogFactoryService logFactoryService,IDbService dbService)
    {
        // The logger is fetched once per instance. The ?. calls below tolerate a factory that
        // returns null.
        _logger = logFactoryService.GetLogger(typeof(ConfigManagerService));
        _dbService = dbService;
    }

    /// <summary>
    ///   获取app配置模型
    /// </summary>
    /// <returns></returns>
    public AppConfigModel GetAppConfigModel()
    {
        try
        {
            _logger?.Debug("get app config begin.");
            var result = AppConfigService.Instance.GetConfigModel();
            _logger?.Debug("get app config success.");
            return result;
        }
        catch (Exception e)
        {
            _logger?.Error("get app config error.", e);
            // Null here means the load failed, for example on a missing appSettings key. The
            // singleton retries on the next call.
            return null;
        }
    }

    #region 系统设置文件

    /// <summary>
    ///   获取系统设置文件数据模型
    /// </summary>
    /// <returns></returns>
    public SystemConfigModel GetSystemConfigModel()
    {
        try
        {
            _logger?.Debug("get system config begin.");
            var result =  _dbService.GetLastDefault<SystemConfigModel>();
            _logger?.Debug("get system config success.");
            return result;
        }
        catch (Exception e)
        {
            _logger?.Error("get system config error.",e);
            return null;
        }
    }

    /// <summary>
    ///   保存系统设置
    /// </summary>
    /// <param name = "systemConfigModel"></param>
    public bool SaveSystemConfigModel(SystemConfigModel systemConfigModel)
    {
        try
        {
            _logger?.Debug("save system config begin.");
            if (systemConfigModel == null)
            {
                _logger?.Debug("save system config data is null.");
                // A null model is rejected before it reaches the database, returning false just
                // like a failed update.
                return false;
            }
            var result = _dbService.Update(systemConfigModel);

            // Update's boolean is passed straight through, so a false without an exception is
            // logged as a failure at debug level rather than as an error.
            _logger?.Debug(result ? "save system config success." : "save system config failed.");
            return result;
        }
        catch (Exception e)
        {
            _logger?.Error("save system config error.",e);
            return false;
        }
    }

    #endregion
}
