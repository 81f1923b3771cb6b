/*
 * Gives the downloader UI its folders and its download history. The save folder comes from the
 * system config and is created on demand. The default folder is built from the app config, which
 * is read once in the constructor. History rows are queried, inserted, updated and deleted through
 * the database service using text conditions on state and progress. Every history write logs its
 * result and returns false when the database call throws.
 */
using CommunityToolkit.Mvvm.Input;
using Microsoft.Win32;
using SolreVio.Core.Wpf;
using SolreVio.Core.Wpf.Utils;
using SolreVio.DataBaseService.Interfaces;
using SolreVio.Downloader.Services.Interfaces;
using SolreVio.GAService.Interfaces;
using SolreVio.LogService.Interfaces;
using SolreVio.Models.Configs;
using SolreVio.Models.Download;
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using SolreVio.ConfigService.Interfaces;

namespace SolreVio.Downloader.Services.Services
{
    /// <summary>
    /// 设置服务
    /// </summary>
    public class VideoDownloadSetting : IVideoDownloadSetting
    {
        private readonly IDbService dbService;
        private readonly AppConfigModel _appConfigModel;
        private readonly ILoggerService loggerServic;
        private readonly IConfigManagerService _configManagerService;
        /// <summary>
        /// Set only when the app config supplies a cache path. Otherwise it stays null.
        /// </summary>
        private string applicationCachePath { get; set; }
        private const string configName = "config.cnf";
        /// <summary>
        /// Last segment of the default download folder built by getDefaultDownLoadPath.
        /// </summary>
        private const string DownLoadFolderName = "YouTube Downloader";
        private const string Configs = "Configs";
        private const string DownLoaderHistoryConfigName = "DownLoaderHistoryConfig.json";



        /// <summary>
        /// Cache path and app config stay null when the config service returns none.
        /// </summary>
        public VideoDownloadSetting(ILogFactoryService logFactoryService, IDbService dbService, IConfigManagerService configManagerService)
        {
            loggerServic = logFactoryService.GetLogger(this.GetType());
            this.dbService = dbService;
            _configManagerService = configManagerService;
            // Read once here, so later changes to the app config are not seen by this instance.
            var appConfigModel = _configManagerService.GetAppConfigModel();
            if (appConfigModel != null)
            {
                _appConfigModel = appConfigModel;
            }
            var cachePath = _appConfigModel?.CachePath;
            if (cachePath != null)
            {
                applicationCachePath = cachePath;
            }




        }

        /// <summary>
        /// 获取下载路径
        /// </summary>
        public string GetVideSavaAddress()
        {
            // Returns an empty string when there is no system config.
            string path = string.Empty;
            // Returns an empty string when either the config service or its system config is null.
            var systemConfigModel = _configManagerService?.GetSystemConfigModel();
            if (systemConfigModel == null)
            {
                return path;
            }
            // Creates the save folder on demand. A failure is logged, and the path is still
            // returned.
            if (!Directory.Exists(systemConfigModel.DownloadSavePath))
            {
                try
                {
                    // Creates any missing parent folders as well. A null DownloadSavePath makes
                    // this call throw. The exception is caught and logged, and the method then
                    // returns an empty string.
                    Directory.CreateDirectory(systemConfigModel.DownloadSavePath);

                }
                catch (Exception ex)
                {
                    loggerServic?.Error("Error GetVideSavaAddress Directory.CreateDirectory fail." + ex.Message, ex);
                }
            }
            return systemConfigModel.DownloadSavePath ?? path;

        }

        /// <summary>
        /// 查询下载的历史记录
        /// </summary>
        /// <param name="isSuccess"></param>
        /// <returns></returns>
        public async Task<List<DownloadHistoryModel>> GetDownLoaderHistory(bool isSuccess)
        {
            List<DownloadHistoryModel> DownLoaderHistoryList = new List<DownloadHistoryModel>();
            if (isSuccess)
            {
                // A success means state 0 and progress 100, newest first. The else query is its
                // exact complement.
                DownLoaderHistoryList = dbService.Query<DownloadHistoryModel>("state==0 and progress==100 ORDER BY id_index DESC");
            }
            else
            {
                // Example: a row with state 0 and progress 50 appears here, not in the success
                // list.
                DownLoaderHistoryList = dbService.Query<DownloadHistoryModel>("state!=0 or progress!=100 ORDER BY id_index DESC");
            }
            return DownLoaderHistoryList;
        }
        /// <summary>
        /// 插入下载历史记录
        /// </summary>
        /// <param name="DownloadHistoryModel"></param>
        /// <returns></returns>
        public bool SetDownLoaderHistory(DownloadHistoryModel DownloadHistoryModel)
        {
            // Logged outside the try, so a null argument throws out of this method instead of
            // returning false.
            loggerServic.Info("add download history id:" + DownloadHistoryModel.id + ".");
            bool result = false;
            try
            {
                
                // Returns whatever the database reports. If the call throws, the error is logged
                // and the method returns false, so callers cannot tell a thrown error from a
                // refused insert.
                result = dbService.Insert(DownloadHistoryModel);
                loggerServic.Info($"add download history id:{DownloadHistoryModel.id} result:{result}.");
            }
            catch (Exception ex)
            {
                loggerServic.Error("Error SetDownLoaderHistory：", ex);
            }

            return result;
        }
        /// <summary>
        /// 更新下载历史记录
        /// </summary>
        /// <param name="DownloadHistoryModel"></param>
        /// <returns></returns>
        public bool UpdateDownLoaderHistory(DownloadHistoryModel DownloadHistoryModel)
        {
            loggerServic.Info("update download history id:" + DownloadHistoryModel.id + ".");
            bool result = false;
            try
            {
                // Same contract as the insert. It returns false when the update throws or the
                // database reports failure.
                result = dbService.Update(DownloadHistoryModel);
                loggerServic.Info($"update download history id:{DownloadHistoryModel.id} result:{result}.");
            }
            catch (Exception ex)
            {
                loggerServic.Error("Error SetDownLoaderHistory：", ex);
            }
            return result;
        }
        /// <summary>
        /// 删除下载历史记录
        /// </summary>
        /// <param name="DownloadHistoryModel"></param>
        /// <returns></returns>
        public bool DeleteDownLoaderHistory(DownloadHistoryModel DownloadHistoryModel)
        {
            loggerServic.Info("delete download history id:" + DownloadHistoryModel.id + ".");
            bool result = false;
            try
            {
                // Same contract as the insert. It returns false when the delete throws or the
                // database reports failure.
                result = dbService.Delete(DownloadHistoryModel);
                loggerServic.Info($"delete download history id:{DownloadHistoryModel.id} result:{result}.");


            }
            catch (Exception ex)
            {
                loggerServic.Error("Error SetDownLoaderHistory：", ex);
            }
            return result;
        }/// <summary>
         /// 删除所有下载历史记录
         /// </summary>
         /// <returns></returns>
        public bool DeleteDownLoaderHistoryAll()
        {
            loggerServic.Info("delete download all history .");
            bool result = false;
            try
            {
                // Deletes only rows with state 0, so other history entries are kept.
                result = dbService.DeleteAll<DownloadHistoryModel>("state==0");
                // The result shows only whether the database reported success, not how many rows
                // were deleted.
                loggerServic.Info($"delete download all history result:{result}.");


            }
            catch (Exception ex)
            {
                loggerServic.Error("Error SetDownLoaderHistory：", ex);
            }
            return result;
        }

        /// <summary>
        /// Needs a non-null app config from construction. Otherwise reading DocumentsPath throws.
        /// </summary>
        public string getDefaultDownLoadPath()
        {
            var result = string.Empty;
            // Builds Documents\<ApplicationName>\YouTube Downloader. An empty string is returned
            // if the folder cannot be created.
            var defaultDownloadPath = Path.Combine(_appConfigModel.DocumentsPath, _appConfigModel.ApplicationName, DownLoadFolderName);
            // Example: DocumentsPath "D:\Docs" and ApplicationName "App" give "D:\Docs\App\YouTube
            // Downloader". That path is returned only when CreateFilePath reports true.
            if (DirectoryUtils.CreateFilePath(defaultDownloadPath))
            {
                result = defaultDownloadPath;
            }
            return result;
        }
        private void HistoricalDataSynchronization(string HistoricalPath)
        {
            // An empty or null path is logged as an error and nothing else happens.
            if (string.IsNullOrEmpty(HistoricalPath))
            {
                //历史记录不存在直接返回
                loggerServic.Error("Historical data does not exist :" + HistoricalPath);
                return;
            }

        }
        /// <summary>
        /// 获取最后一条历史的值
        /// </summary>
        /// <returns></returns>
        public DownloadHistoryModel GetDownLoaderHistoryLastt()
        {
            // Returns null when the history table is empty.
            return dbService.GetLastDefault<DownloadHistoryModel>();
        }
    }
}
