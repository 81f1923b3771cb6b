/*
 * Builds and caches the application's configuration model from the executable's appSettings and
 * from folder paths derived from the cache location and the user's Personal folder. GetConfigModel
 * loads the model through LoadAppConfig on first use and keeps it in a field. Later calls share
 * that one object, so they miss any later edits to the config file.
 */
using System;
using System.Configuration;
using System.IO;
using SolreVio.Common.Utils;
using SolreVio.Common.BaseType;
using SolreVio.Models.Configs;

namespace SolreVio.ConfigService.Impl;

public class AppConfigService : SingletonBase<AppConfigService>
{
    /// <summary>
    /// Stays null until a load succeeds, so a load that throws is retried on the next call.
    /// </summary>
    private AppConfigModel _appConfigModel;

    /// <summary>
    ///   获取配置文件数据模型
    /// </summary>
    /// <returns></returns>
    public AppConfigModel GetConfigModel()
    {
        if (_appConfigModel != null)
        {
            return _appConfigModel;
        }

        _appConfigModel = LoadAppConfig();
        return _appConfigModel;
    }

    /// <summary>
    ///   加载配置文件数据模型
    /// </summary>
    /// <returns></returns>
    private AppConfigModel LoadAppConfig()
    {
        // Each appSettings key read below must exist. A missing key yields a null element, and its
        // Value throws NullReferenceException, which ConfigManagerService turns into a null
        // result.
        var                   config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
        var appConfigModel = new AppConfigModel
        {
            FunctionUrl      = config.AppSettings.Settings["function_url"].Value,
            LaunchUrl        = config.AppSettings.Settings["launch_url"].Value,
            FeedbackUrl      = config.AppSettings.Settings["feedback_url"].Value,
            HelpUrl          = config.AppSettings.Settings["helpUrl"].Value,
            HelpUrlJp        = config.AppSettings.Settings["helpUrl_jp"].Value,
            InnerBuyUrl      = config.AppSettings.Settings["inner_buy_url"].Value,
            OnlineStoreUrl   = config.AppSettings.Settings["online_store_url"].Value,
            ApplicationName  = config.AppSettings.Settings["ApplicationName"].Value,
            AppRootPath      = AppDomain.CurrentDomain.BaseDirectory
        };

        // Only the cache and thumbnail folders are created here. The output, documents and dump
        // paths are just computed.
        appConfigModel.CachePath = AppPathUtil.CachePath;
        if (!Directory.Exists(appConfigModel.CachePath))
        {
            Directory.CreateDirectory(appConfigModel.CachePath);
        }

        appConfigModel.CacheThumbImage = Path.Combine(appConfigModel.CachePath, "CacheThumbImage");
        if (!Directory.Exists(appConfigModel.CacheThumbImage))
        {
            Directory.CreateDirectory(appConfigModel.CacheThumbImage);
        }

        // With ApplicationName "App" and Personal folder D, this gives D\App\output, and
        // DocumentsPath gives D\App.
        appConfigModel.OutPutCachePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), appConfigModel.ApplicationName, "output");
        appConfigModel.DocumentsPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), appConfigModel.ApplicationName);

        // Combining a single segment returns it unchanged, so this is the Personal folder path
        // itself.
        appConfigModel.MyDocuments = Path.Combine(new[]
        {
            Environment.GetFolderPath(Environment.SpecialFolder.Personal)
        });

        appConfigModel.DmpFullPath = Path.Combine(appConfigModel.CachePath, "Logs", "SolreVio.VideoConverter.DMP");
        return appConfigModel;
    }
}
