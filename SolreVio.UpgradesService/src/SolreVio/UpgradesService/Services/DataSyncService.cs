/*
 * Moves file-stored settings and records under the cache path into the database tables.
 * UpdateTables must run first: it creates or updates the tables and makes sure a SystemConfigModel
 * row exists, and that row's flags record which imports have finished. DataAllSync then copies the
 * bundled Configs folder into the cache directory and runs each import in a fixed order. Each
 * import reads the latest config row, skips itself when its flag is set, and saves the flag when
 * it finishes, so a completed import is not repeated on later runs. The static XMLHelper is shared
 * by all instances.
 */
using Microsoft.Extensions.DependencyInjection;

using SolreVio.ConfigService.Interfaces;
using SolreVio.Convert.Services.Common;
using SolreVio.Core.Wpf;
using SolreVio.DataBaseService.Interfaces;
using SolreVio.DataBaseService.Models.Configs;
using SolreVio.Extensions;
using SolreVio.FFmpegService.Interfaces;
using SolreVio.LogService.Interfaces;
using SolreVio.Models.Configs;
using SolreVio.Models.Convert;
using SolreVio.Models.Download;
using SolreVio.Models.Enums;
using SolreVio.Models.ScreenRecorder;
using SolreVio.ScreenRecorder.Models;
using SolreVio.ScreenRecorder.Models.Enums;
using SolreVio.ScreenRecorder.Services.Interfaces;
using SolreVio.DataBaseService.Common;
using SolreVio.UpgradesService.Interface;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace SolreVio.UpgradesService.Services
{
    public class DataSyncService : IDataSyncService
    {
        /// <summary>
        /// XML 配置帮助类
        /// </summary>
        private static XMLHelper xmlHelper;

        /// <summary>
        /// 应用程序配置
        /// </summary>
        private AppConfigModel _appConfigModel = null!;

        /// <summary>
        /// 日志服务
        /// </summary>
        private ILoggerService _loggerService = null!;

        /// <summary>
        /// 转换数据库服务
        /// </summary>
        private IDbService _dbService;

        private IFFMpegService _mpegService;

        /// <summary>
        /// Supplies default recorder settings when no Settings.json can be read.
        /// </summary>
        private ISettingService _screenRecorderSettingService;

        private readonly IConfigManagerService _configManagerService;

        /// <summary>
        /// The app config may be null. In that case _appConfigModel stays null, no XMLHelper is
        /// built, and the sync steps that read CachePath will throw inside DataAllSync's catch.
        /// </summary>
        public DataSyncService(
            IDbService dbService,
            ILogFactoryService factoryService,
            IFFMpegService mpegService,
            ISettingService settingService,
            IConfigManagerService configManagerService)
        {
            _dbService = dbService;
            _mpegService = mpegService;
            _screenRecorderSettingService = settingService;
            _configManagerService = configManagerService;
            _loggerService = factoryService.GetLogger(GetType());
            var model = configManagerService.GetAppConfigModel();
            if (model != null)
            {
                _appConfigModel = model;
            }

            string cachePath = _appConfigModel?.CachePath;
            // Because xmlHelper is static, only the first instance that has a cache path builds
            // it. Later instances reuse it even if their cache path differs.
            if (xmlHelper == null && cachePath != null)
            {
                xmlHelper = new XMLHelper(cachePath, factoryService);
            }
        }



        /// <summary>
        /// Must be called before DataAllSync, because every import reads the system-config row
        /// created here. An exception stops the remaining table updates and is only logged, not
        /// rethrown.
        /// </summary>
        public void UpdateTables()
        {
            try
            {
                UpdateSystemConfigTab();
                _dbService.CreateUpdateTable<ExportRecordModel>();
                _dbService.CreateUpdateTable<CaptureRecordModel>();
                _dbService.CreateUpdateTable<DownloadHistoryModel>();
                _dbService.CreateUpdateTable<ScreenRecordingConfigModel>();
            }
            catch (Exception ex)
            {
                _loggerService.Error("UpdateTables:" + ex.Message, ex);
            }
        }

        /// <summary>
        /// Creates the system-config table and inserts a first row only when the table is empty.
        /// That row has IsSystemConfigSync false and the after-conversion action set to
        /// ExitProgram.
        /// </summary>
        private void UpdateSystemConfigTab()
        {
            _dbService.CreateUpdateTable<SystemConfigModel>();
            SystemConfigModel dbSystemConfigModel = _dbService.GetLastDefault<SystemConfigModel>();
            // An existing row is kept unchanged, so import flags saved by earlier runs survive.
            if (dbSystemConfigModel != null)
            {
                return;
            }
            var configModel = new SystemConfigModel()
            {
                //InitSystemConfigModel
                IsSystemConfigSync = false,
                ConvertedAfterActionType = ConvertedAfterActionTypeDao.ExitProgram,
            };
            _dbService.Insert(configModel);
        }

        /// <summary>
        /// 数据同步
        /// </summary>
        public void DataAllSync()
        {
            // A single catch covers all steps. An exception in one step skips every step after it
            // for this run, and their flags stay unsaved, so they run again next time.
            try
            {
                // Runs on every call because it has no flag, and before the steps that read files
                // under the cache path.
                CopyConfigFiles();
                SystemConfigSync();
                DownloadHistorySync();
                ConvertRecordSync();
                ScreenRecordSync();
                InitScreenRecordingConfig();
            }
            catch (Exception ex)
            {
                _loggerService.Error("DataAllSync error", ex);
            }
        }

        /// <summary>
        /// 转换记录
        /// </summary>
        private void ConvertRecordSync()
        {
            var configModel = _dbService.GetLastDefault<SystemConfigModel>();
            // Reads the row inserted by UpdateSystemConfigTab. When the flag is already set, the
            // conversion history is not imported again.
            if (configModel.IsConvertRecordSync)
            {
                return;
            }

            var list = xmlHelper.GetConvertHistoryConfig().Historys;
            foreach (var item in list)
            {
                // Each record has its own try, so a record with an unparsable size or duration is
                // logged and skipped while the others are still inserted.
                try
                {
                    // Keeps the stored Id and marks the export successful. Both file types come
                    // from the format with a leading dot, so mp4 is looked up as .mp4. The size
                    // text is multiplied by 1024, so "1.5" becomes 1536. The path joins folder,
                    // name and format: D:\Out, clip and mp4 give D:\Out\clip.mp4.
                    ExportRecordModel exportRecordModel = new ExportRecordModel()
                    {
                        //ParseIsoldRecord
                        Id = item.Id,
                        ConvertStatus = ConvertStatus.Success,
                        FileType = FileOperation.GetFileType($".{item.ConvertFileFormat}"),
                        ExportFileType = FileOperation.GetFileType($".{item.ConvertFileFormat}"),
                        ExportFileName = item.DisplayName,
                        ThumbImagePath = item.ThumImagePath,
                        ExportFileFormat = item.ConvertFileFormat,
                        ExportDuration = TimeExtension.ToDuration(item.DurationStr),
                        ExportResolution = item.Resolution,
                        ExportFileSize = double.Parse(item.ConvertFileSize) * 1024,
                        ExportFilePath = ($"{item.ConvertedPathStr}\\{item.DisplayName}.{item.ConvertFileFormat}"),
                    };
                    _dbService.Insert(exportRecordModel);
                }
                catch (Exception ex)
                {
                    _loggerService.Error("ConvertRecordSync error:" + ex.Message, ex);
                }
            }

            // The flag is set even when some records failed, so failed records are not retried on
            // later runs.
            configModel.IsConvertRecordSync = true;
            _dbService.Update(configModel);
        }

        /// <summary>
        /// 录屏记录
        /// </summary>
        private void ScreenRecordSync()
        {
            var configModel = _dbService.GetLastDefault<SystemConfigModel>();
            // Uses the same check-then-flag pattern as the conversion import, with records taken
            // from RecordListJson.
            if (configModel.IsScreenRecordSync)
            {
                return;
            }
            var list = RecordListJson();
            foreach (var item in list)
            {
                // Fills in a thumbnail path when it is missing, then inserts the record.
                AddCaptureRecord(item);
            }
            // Saved only after the loop. If an exception escapes, for example while reading
            // RecordList.json, the flag stays unset.
            configModel.IsScreenRecordSync = true;
            _dbService.Update(configModel);
        }

        /// <summary>
        /// 数系统配置同步
        /// </summary>
        private void SystemConfigSync()
        {
            // Copies save paths and task counts into the config row from three sources: the XML
            // system config, the downloader's config.cnf and the recorder's SettingService.dat.
            var configModel = _dbService.GetLastDefault<SystemConfigModel>();
            if (configModel.IsSystemConfigSync)
            {
                return;
            }

            // Set only in memory here. It is persisted by the Update at the end, so an exception
            // before then leaves the stored flag false.
            configModel.IsSystemConfigSync = true;
            //GetConvertSysConfig
            XSystemConfig systemConfig = xmlHelper.GetSystemConfig();
            // A missing config is only logged, and the fallbacks below still apply.
            if (systemConfig == null || systemConfig.Config == null)
            {
                _loggerService.Error("systemConfigSync  null");
            }
            // Fallbacks when the XML is absent: an empty save path, delete-after-convert true, and
            // two conversion tasks. A ConvertNum of 0 or less also gives 2, while 4 stays 4.
            configModel.ConvertSavePath = systemConfig?.Config?.ConvertPath ?? "";
            configModel.ConvertedIsDel = systemConfig?.Config?.ConvertedIsDel ?? true;
            configModel.ConvertTaskCount = systemConfig?.Config?.ConvertNum > 0 ? systemConfig.Config.ConvertNum : 2;
            // An empty save path falls back to the output cache path, which is created if needed.
            // If that path is null too, the save path stays empty.
            if (string.IsNullOrWhiteSpace(configModel.ConvertSavePath))
            {
                if (_appConfigModel.OutPutCachePath != null)
                {
                    if (!Directory.Exists(_appConfigModel.OutPutCachePath))
                    {
                        Directory.CreateDirectory(_appConfigModel.OutPutCachePath);
                    }
                    configModel.ConvertSavePath = _appConfigModel.OutPutCachePath;
                }
            }
            // Download defaults are a "YouTube Downloader" folder under Documents and two
            // concurrent downloads. config.cnf overrides both when it exists and parses.
            configModel.DownloadSavePath = System.IO.Path.Combine(_appConfigModel.DocumentsPath, "YouTube Downloader");
            configModel.DownloadTaskCount = 2;
            //GetDownloaderConfig
            string downloaderConfigJson = Path.Combine(_appConfigModel.CachePath, "config.cnf");
            try
            {
                if (File.Exists(downloaderConfigJson))
                {
                    JObject jObject = downloaderConfigJson.ToJObjectFromByFile();
                    if (jObject != null)
                    {
                        // A missing key makes Value return null for the folder and 0 for the
                        // count, and these replace the defaults.
                        configModel.DownloadSavePath = jObject.Value<string>("DefaultDownloadFolder");
                        configModel.DownloadTaskCount = jObject.Value<int>("MaxConcurrentDownloadCount");
                    }
                }
            }
            catch (Exception ex)
            {
                // A read or parse failure is logged and leaves the values already assigned.
                _loggerService.Error("SystemConfigSync downloader error,filePath:" + downloaderConfigJson, ex);
            }
            //RecordSettings
            configModel.RecordSavePath = Path.Combine(_appConfigModel.DocumentsPath, "Screen Record");
            // The record path defaults to "Screen Record" under Documents and is replaced by
            // OutPutPath from this file when it exists and parses.
            var ScreenRecorderSetting = Path.Combine(_appConfigModel.CachePath, "ScreenRecorder", "SettingService.dat");
            try
            {
                if (File.Exists(ScreenRecorderSetting))
                {
                    JObject jObject = ScreenRecorderSetting.ToJObjectFromByFile();
                    if (jObject != null)
                    {
                        configModel.RecordSavePath = jObject.Value<string>("OutPutPath");
                    }
                }
            }
            catch (Exception ex)
            {
                _loggerService.Error("SystemConfigSync Record error,filePath:" + ScreenRecorderSetting, ex);
            }
            // A false result from Update is only logged.
            if (!_dbService.Update(configModel))
            {
                _loggerService.Error("SystemConfigSync db saved error");
            }
        }

        /// <summary>
        /// Imports download history from Configs/DownLoaderHistoryConfig.json under the cache path.
        /// A missing folder, a missing file or empty text returns without setting the flag, so the
        /// check repeats on every run.
        /// </summary>
        private void DownloadHistorySync()
        {
            var configModel = _dbService.GetLastDefault<SystemConfigModel>();
            // Unlike the other imports, this one also tolerates a missing config row.
            if (configModel == null || configModel.DownloadHistoryModelIsSynced) { return; }

            string configFolderName = "Configs";
            string configFolder = Path.Combine(_appConfigModel.CachePath, configFolderName);
            if (!Directory.Exists(configFolder))
            {
                return;
            }
            string downloadHistoryConfigFile = Path.Combine(configFolder, "DownLoaderHistoryConfig.json");
            if (!File.Exists(downloadHistoryConfigFile))
            {
                return;
            }
            string json = File.ReadAllText(downloadHistoryConfigFile);
            if (string.IsNullOrEmpty(json))
            {
                return;
            }
            try
            {
                var jsonObject = JsonConvert.DeserializeObject<JObject>(json);
                // A missing or non-array HistoryItems gives null. SynchronousHistory ignores null,
                // and the flag is still set.
                JArray HistoryItems = jsonObject["HistoryItems"] as JArray;
                SynchronousHistory(HistoryItems);
                // Per-item failures are caught inside SynchronousHistory, so mainly a parse
                // failure of the file keeps this flag false.
                configModel.DownloadHistoryModelIsSynced = true;
                _dbService.Update(configModel);
            }
            catch (Exception ex)
            {
                _loggerService.Error("Error synchronizing historical download data：", ex);
            }
        }
        /// <summary>
        /// Turns each JSON item into a DownloadHistoryModel marked as old history and inserts it. A
        /// missing required field makes the indexer chain or ToString throw, which is logged and
        /// drops only that item.
        /// </summary>
        private void SynchronousHistory(JArray HistoryItems)
        {
            if (HistoryItems == null)
            {
                return;
            }
            foreach (JToken item in HistoryItems)
            {
                try
                {
                    DownloadHistoryModel downloadHistoryModel = new DownloadHistoryModel();
                    downloadHistoryModel.IsoldHistory = true;
                    downloadHistoryModel.id = item["Video"]["Id"].ToString();
                    downloadHistoryModel.title = item["Video"]["Title"].ToString();
                    downloadHistoryModel.thumbnail = item["Video"]["Thumbnails"]["MediumResUrl"].ToString();
                    downloadHistoryModel.description = item["Video"]["Description"].ToString();
                    downloadHistoryModel.channel_id = item["Video"]["ChannelId"].ToString();
                    downloadHistoryModel.ext = item["Format"].ToString();
                    downloadHistoryModel.resolution = item["DownloadOption"]["Label"].ToString();
                    downloadHistoryModel.Url = item["Video"]["Url"].ToString();
                    // Converts the duration text to seconds, so "00:03:25" gives 205.
                    downloadHistoryModel.Duration = StringToSeconds(item["Video"]["Duration"].ToString());
                    downloadHistoryModel.Author = item["Video"]["Author"].ToString();
                    downloadHistoryModel.FilePath = item["FilePath"].ToString();
                    downloadHistoryModel.FileName = item["FileName"].ToString();
                    // Subtitles are optional. When Languages is missing or empty, both subtitle
                    // fields are left unset.
                    try
                    {
                        downloadHistoryModel.subtitlesCode = item["Video"]["Languages"][0]["Code"].ToString();
                        downloadHistoryModel.subtitlesName = item["Video"]["Languages"][0]["Name"].ToString();
                    }
                    catch
                    {
                    }
                    // The text is lower-cased, so "True" and "true" both match.
                    string IsSuccessfulstr = item["IsSuccessful"].ToString().ToLower();
                    string IsCanceledstr = item["IsCanceled"].ToString().ToLower();
                    string IsFailedstr = item["IsFailed"].ToString().ToLower();
                    // The state is 0 for success, 1 for failure and 2 for cancelled. Success wins
                    // when several flags are true, and an item with none true also gets 0.
                    int downloadstate = 0;
                    if (IsSuccessfulstr.Equals("true"))
                    {
                        downloadstate = 0;
                    }
                    else if (IsFailedstr.Equals("true"))
                    {
                        downloadstate = 1;
                    }
                    else if (IsCanceledstr.Equals("true"))
                    {
                        downloadstate = 2;
                    }
                    downloadHistoryModel.state = downloadstate;
                    // Every state-0 item, including one with no flag set, is stored with progress
                    // 100.
                    if (downloadHistoryModel.state == 0)
                    {
                        downloadHistoryModel.progress = 100;
                    }
                    if (!_dbService.Insert(downloadHistoryModel))
                    {
                        _loggerService.Error("DownloadHistorySyncSync db saved error" + downloadHistoryModel.id);
                    }
                }
                catch (Exception ex)
                {
                    _loggerService.Error($"Historical data does not exist <HistoryItems>:{ex}");
                }
            }
        }

        /// <summary>
        /// 时间格式转换为秒
        /// </summary>
        /// <param name="timeString"></param>
        /// <returns></returns>
        private double StringToSeconds(string timeString)
        {
            // Returns 0 when the text does not parse; "01:02:03" gives 3723.
            double seconds = 0;
            TimeSpan timeSpan;
            if (TimeSpan.TryParse(timeString, out timeSpan))
            {
                seconds = timeSpan.TotalSeconds;
            }
            return seconds;
        }

        /// <summary>
        /// 读取录屏记录JOSN文件
        /// </summary>
        /// <returns></returns>
        private List<CaptureRecordModel> RecordListJson()
        {
            // Returns an empty list when RecordList.json does not exist.
            List<CaptureRecordModel> list = new List<CaptureRecordModel>();
            //RecordList.json
            string jsonFile = Path.Combine(_appConfigModel.CachePath, "ScreenRecorder", "Data", "RecordList.json");
            if (!File.Exists(jsonFile))
            {
                return list;
            }
            JArray jArray = jsonFile.ToJArrayFromByFile();
            foreach (JToken jToken in jArray)
            {
                try
                {
                    // Each entry needs Duration, Size and FilePath. The format is the upper-cased
                    // extension without its dot, so C:\rec\a.mp4 gives MP4, and a duration of
                    // 00:01:30 gives 90 seconds.
                    string Duration = jToken.Value<string>("Duration");
                    double Size = jToken.Value<double>("Size");
                    string FilePath = jToken.Value<string>("FilePath");
                    var formatName = Path.GetExtension(FilePath).Substring(1).ToUpper();
                    CaptureRecordModel captureRecordModel = new CaptureRecordModel();
                    TimeSpan timeSpan = TimeSpan.Parse(Duration);
                    captureRecordModel.Duration = timeSpan.TotalSeconds;
                    captureRecordModel.Size = Size;
                    captureRecordModel.FilePath = FilePath;
                    captureRecordModel.FormatName = formatName;
                    list.Add(captureRecordModel);
                }
                catch (Exception ex)
                {
                    _loggerService.Error("RecordListJson,jsonFile=" + jsonFile + ",error:" + ex.Message, ex);
                }
            }
            return list;
        }

        /// <summary>
        /// 添加录制记录
        /// </summary>
        /// <param name="captureRecordModel"></param>
        private async void AddCaptureRecord(CaptureRecordModel captureRecordModel)
        {
            //addToHis
            if (string.IsNullOrWhiteSpace(captureRecordModel.ThumImagePath))
            {
                // A missing thumbnail path becomes a PNG beside the recording with the same base
                // name, so D:\Rec\a.mp4 gives D:\Rec\a.png.
                var thumName = Path.GetFileNameWithoutExtension(captureRecordModel.FilePath);
                thumName += ".png";
                var filePath = Path.GetDirectoryName(captureRecordModel.FilePath);
                captureRecordModel.ThumImagePath = Path.Combine(filePath, thumName);
            }
            _dbService.Insert(captureRecordModel);
        }

        #region ScreenRecordingConfigService
        /// <summary>
        /// 复制配置文件到缓存目录
        /// </summary>
        private void CopyConfigFiles()
        {
            // The source is the Configs folder next to this assembly's file, and the target is
            // Configs under the cache path.
            var initConfigPath = System.IO.Path.Combine(Path.GetDirectoryName(GetType().Assembly.Location), "Configs");
            var path = System.IO.Path.Combine(_appConfigModel.CachePath, "Configs");
            FileSystem.CopyFolder(initConfigPath, path);
        }

        /// <summary>
        /// 录屏设置
        /// </summary>
        private void InitScreenRecordingConfig()
        {
            // Runs only while the recording-config table is empty. It prefers the values from
            // Settings.json and otherwise uses the recorder service's defaults.
            var dbConfig = _dbService.GetLastDefault<ScreenRecordingConfigModel>();
            if (dbConfig != null)
            {
                return;
            }
            ScreenRecordingConfigModel setting = ReaderScreenRecordingSettingJson();
            if (setting == null)
            {
                setting = _screenRecorderSettingService.GetDefaultSettings();
            }
            // The output folder is created before saving, so the stored setting names an existing
            // folder.
            if (!Directory.Exists(setting.OutPutFolder))
            {
                Directory.CreateDirectory(setting.OutPutFolder);
            }
            // The inserted row is a ScreenRecordingConfigModel made from the setting by Copy.
            var model = setting.Copy<ScreenRecordingConfigModel>();
            _dbService.Insert(model);
        }

        /// <summary>
        /// Builds a setting model from ScreenRecorder/Settings/Settings.json. It returns null when
        /// the file is missing or when any read fails, for example when a whole section is absent,
        /// so the caller falls back to defaults.
        /// </summary>
        private ScreenRecordingSettingModel ReaderScreenRecordingSettingJson()
        {
            var jsonFile = System.IO.Path.Combine(_appConfigModel.CachePath, "ScreenRecorder", "Settings", "Settings.json");
            if (!File.Exists(jsonFile))
            {
                return null;
            }
            ScreenRecordingSettingModel setting = null;
            try
            {
                JObject appSettings = jsonFile.ToJObjectFromByFile();
                setting = new ScreenRecordingSettingModel();
                //OutPutFolder
                setting.OutPutFolder = appSettings.Value<string>("OutPutFolder");
                //VideoSettings
                JObject videoSettings = appSettings.Value<JObject>("VideoSettings");
                setting.OutPutFormat = videoSettings.Value<string>("OutPutFormat");
                setting.Quality = videoSettings.Value<int>("Quality");
                setting.FrameRate = videoSettings.Value<int>("FrameRate");
                // Codec is not read from the file, so it is set to H264 when the new model leaves
                // it empty.
                if (string.IsNullOrWhiteSpace(setting.Codec))
                {
                    setting.Codec = "H264";
                }
                //RecordingSettings
                JObject RecordingSettings = appSettings.Value<JObject>("RecordingSettings");
                setting.RecordingDuration = RecordingSettings.Value<int>("RecordingDuration");
                setting.IsShowToolBar = RecordingSettings.Value<bool>("FloatWindowEnable");
                //HotkeySettings
                JObject HotkeySettings = appSettings.Value<JObject>("HotkeySettings");
                foreach (JToken jToken in HotkeySettings.Value<JArray>("Hotkeys"))
                {
                    string Key = jToken.Value<string>("Key");
                    string modifiers = jToken.Value<string>("Modifiers");
                    string ServiceName = jToken.Value<string>("ServiceName");
                    FunctionNames functionName = FunctionNames.None;
                    // An unknown ServiceName maps to None, but the hotkey is still added.
                    switch (ServiceName)
                    {
                        case "Recording":
                            functionName = FunctionNames.StartOrStop;
                            break;
                        case "Pause":
                            functionName = FunctionNames.PauseOrResume;
                            break;
                        case "CustomRegion":
                            functionName = FunctionNames.CustomRegion;
                            break;
                        case "FullScreen":
                            functionName = FunctionNames.FullScreen;
                            break;
                        default:
                            functionName = FunctionNames.None;
                            break;
                    }
                    // Enum.Parse matches names case-sensitively, so one unparsable key or modifier
                    // throws and makes the whole method return null.
                    Modifiers _modifiers = (Modifiers)Enum.Parse(typeof(Modifiers), modifiers);
                    System.Windows.Forms.Keys Keys = (System.Windows.Forms.Keys)Enum.Parse(typeof(System.Windows.Forms.Keys), Key);
                    setting.HotkeyList.Add(new HotkeyModel(functionName, Keys, _modifiers));
                }
                // Hotkeys holds the same list serialized as JSON text.
                setting.Hotkeys = setting.HotkeyList.ToJson();
                JObject MainPanelSettings = appSettings.Value<JObject>("MainPanelSettings");
                // The key name must be spelled exactly as in the file, "ToTrayWhenStartReocrding".
                setting.ToTrayWhenStartReocrding = MainPanelSettings.Value<bool>("ToTrayWhenStartReocrding");
            }
            catch (Exception ex)
            {
                // Any failure discards the partly filled model.
                setting = null;
                _loggerService.Error("ReaderAppSettingsJson error:" + jsonFile, ex);
            }
            return setting;
        }
        #endregion ScreenRecordingConfigService
    }
}
