/*
 * Keeps the screen-recording settings: it reads the last stored configuration from the database,
 * fills in default hotkeys when none are stored, and writes settings back by update or insert,
 * mirroring the output folder into the system configuration. Hotkeys are stored as a JSON string
 * in Hotkeys and worked with as HotkeyList, so each load parses the string and each save rewrites
 * it from the list. It also supplies fixed option lists and registers or releases all hotkeys
 * through the HotkeyModel extensions, reporting conflicts in one message box.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CommunityToolkit.Mvvm.DependencyInjection;
using SolreVio.ConfigService.Interfaces;
using SolreVio.Controls.DialogWindow.Extensions;
using SolreVio.DataBaseService.Interfaces;
using SolreVio.Extensions;
using SolreVio.LogService.Interfaces;
using SolreVio.Models.Configs;
using SolreVio.Models.ScreenRecorder;
using SolreVio.ScreenRecorder.Models;
using SolreVio.ScreenRecorder.Models.Enums;
using SolreVio.ScreenRecorder.Services.Extensions;
using SolreVio.ScreenRecorder.Services.Interfaces;
using LorveNor.ScreenRecorder.Models;
using Newtonsoft.Json;
using static NGettext.Wpf.Translation;
using Application = System.Windows.Application;

namespace SolreVio.ScreenRecorder.Services.Services
{
    class SettingService : ISettingService
    {
        private readonly AppConfigModel _appConfigModel;
        private readonly IDbService _dbService;
        private readonly ILoggerService _loggerService;
        private readonly IConfigManagerService _configManagerService;

        private ScreenRecordingSettingModel _settingModel;

        public SettingService(IDbService dbService, ILogFactoryService factoryService, IConfigManagerService configManagerService)
        {
            _dbService = dbService;
            _loggerService = factoryService.GetLogger(GetType());
            _configManagerService = configManagerService;

            var configModel = configManagerService.GetAppConfigModel();
            // When the config manager returns null, _appConfigModel stays null and
            // GetDefaultSettings cannot build its output path.
            if (configModel is not null)
            {
                _appConfigModel = configModel;
            }
        }



        /// <summary>
        /// 获取全屏录制默认设置
        /// </summary>
        /// <returns></returns>
        public ScreenRecordingOptions GetFullScreenDefaultOptions()
        {
            return new ScreenRecordingOptions();
        }
        /// <summary>
        /// 获取局部录制默认设置
        /// </summary>
        /// <returns></returns>
        public ScreenRecordingOptions GetSelectRegionDefaultOptions()
        {
            return new ScreenRecordingOptions();
        }


        /// <summary>
        /// 获取配置
        /// </summary>
        /// <returns></returns>
        public ScreenRecordingSettingModel GetSettings()
        {
            // The last stored configuration row is copied into a settings model; each call reads
            // the database again.
            var settingModel = _dbService.GetLastDefault<ScreenRecordingConfigModel>().Copy<ScreenRecordingSettingModel>();
            // With no stored hotkeys the four defaults are serialized into Hotkeys, so the parse
            // below always has JSON to read.
            if (string.IsNullOrWhiteSpace(settingModel.Hotkeys)) //没有配置
            {
                var defaultHotKeys = GetDefaultHotKeys();
                settingModel.Hotkeys = defaultHotKeys.ToJson();
            }
            var hotkeyList = settingModel.Hotkeys.JsonFrom<List<HotkeyModel>>();
            // When the copied model's HotkeyList is empty, every parsed hotkey is marked
            // unregistered so a stored IsRegistered flag is not taken as live; the parsed list
            // replaces HotkeyList either way.
            if (!settingModel.HotkeyList.Any())
            {
                hotkeyList.ForEach(item =>
                {
                    item.IsRegistered = false;
                });
            }

            settingModel.HotkeyList = hotkeyList;
            return settingModel;
        }



        /// <summary>
        /// 获取默认配置
        /// </summary>
        /// <returns></returns>
        public ScreenRecordingSettingModel GetDefaultSettings()
        {
            ScreenRecordingSettingModel defaultSetting = new();
            // Uses a "Screen Record" folder under the documents path, creating it when missing.
            defaultSetting.OutPutFolder = Path.Combine(_appConfigModel.DocumentsPath, "Screen Record");
            if (!Directory.Exists(defaultSetting.OutPutFolder))
            {
                Directory.CreateDirectory(defaultSetting.OutPutFolder);
            }
            defaultSetting.OutPutFormat = "MP4";
            defaultSetting.Quality = 1;
            defaultSetting.FrameRate = 25;
            defaultSetting.Codec = "H264";
            defaultSetting.RecordingDuration = 0;
            defaultSetting.IsShowToolBar = true;
            defaultSetting.HotkeyList = GetDefaultHotKeys();
            // Hotkeys is kept in step with HotkeyList so the model can be saved straight away.
            defaultSetting.Hotkeys = defaultSetting.HotkeyList.ToJson();
            defaultSetting.ToTrayWhenStartReocrding = true;
            return defaultSetting;
        }

        /// <summary>
        /// 保存屏幕录制相关设置
        /// </summary>
        /// <param name="screenRecording"></param>
        public bool SettingsSaved(ScreenRecordingSettingModel screenRecording)
        {
            var result = false;
            try
            {
                _loggerService.Info($"save screen record setting begin.data:{JsonConvert.SerializeObject(screenRecording)}");

                // The JSON column is refreshed from HotkeyList before copying, so the stored row
                // carries the current hotkeys.
                screenRecording.Hotkeys = screenRecording.HotkeyList.ToJson();

                var _screenRecording = screenRecording.Copy<ScreenRecordingConfigModel>();
                // A positive IdIndex marks an existing row to update; 0 or less inserts a new one.
                if (_screenRecording.IdIndex > 0)
                {
                    result = _dbService.Update(_screenRecording);
                }
                else
                {
                    result = _dbService.Insert(_screenRecording);
                }
                if (!result)
                {
                    // Throwing routes a failed write through the same catch as other errors, which
                    // logs the model and returns false.
                    throw new Exception($"ScreenRecordingSetting false");
                }

                // The caller's model takes the IdIndex of the saved copy, tying it to the stored
                // row for later saves.
                screenRecording.IdIndex = _screenRecording.IdIndex;

                var systemConfgiModel = _configManagerService.GetSystemConfigModel();
                if (systemConfgiModel is not null)
                {
                    // The system config is written only when the folder changed; an error here
                    // also makes the method return false although the row was saved.
                    if (screenRecording.OutPutFolder != systemConfgiModel.RecordSavePath)
                    {
                        systemConfgiModel.RecordSavePath = screenRecording.OutPutFolder;
                        _configManagerService.SaveSystemConfigModel(systemConfgiModel);
                    }
                }

            }
            catch (Exception ex)
            {
                result = false;
                _loggerService.Error($"ScreenRecordingSetting errror:{screenRecording.ToJson()}", ex);
            }

            _loggerService.Info($"save screen record setting finished.result:{result}");
            return result;
        }


        #region 辅助配置
        public int[] GetVideoFrameRates()
        {
            // Offered frame rates; the default of 25 set in GetDefaultSettings is among them.
            return new int[] { 15, 20, 25, 30, 50 };
        }
        public Dictionary<string, int> GetVideoQualities()
        {
            // Values are the Quality numbers that GetVideoBitRate turns into 3, 5 and 7.
            return new Dictionary<string, int> { { "Standard", 1 }, { "High", 2 }, { "Original", 3 } };
        }
        #endregion

        #region 快捷键
        public List<HotkeyModel> GetDefaultHotKeys()
        {
            return new List<HotkeyModel>()
            {
                new HotkeyModel(FunctionNames.CustomRegion, Keys.F6, Modifiers.None),//F6
                new HotkeyModel(FunctionNames.FullScreen, Keys.F9, Modifiers.None),//F9
                new HotkeyModel(FunctionNames.StartOrStop, Keys.R, Modifiers.Alt),//Alt+R
                new HotkeyModel(FunctionNames.PauseOrResume, Keys.F, Modifiers.Alt)
            };

        }
        /// <summary>
        /// 注册快捷键
        /// </summary>
        /// <param name="screenRecordingSetting"></param>
        public void RegisterHotKeys(ScreenRecordingSettingModel screenRecordingSetting)
        {
            var errorName = string.Empty;
            foreach (var hotkeyModel in screenRecordingSetting.HotkeyList)
            {
                // Register also returns false for a hotkey already registered or set to Keys.None,
                // so those land in the conflict list too.
                if (!hotkeyModel.Register())
                {
                    if (string.IsNullOrEmpty(errorName))
                    {
                        errorName = hotkeyModel.GetDisplayName();
                    }
                    else
                    {
                        // Failed hotkeys are joined with commas, e.g. "F6,Alt + R", and the loop
                        // goes on so the rest still get registered.
                        errorName += "," + hotkeyModel.GetDisplayName();
                    }
                }
            }
            if (!string.IsNullOrWhiteSpace(errorName))
            {
                var errMsg = errorName + _(" is already occupied. Please try modifying it in the settings.");
                // One message box lists every failed hotkey after the loop, instead of one box
                // each.
                Application.Current.ShowSolrevioMessgeBox(errMsg);
            }
        }


        /// <summary>
        /// 取消注册快捷键
        /// </summary>
        /// <param name="screenRecordingSetting"></param>
        public void UnregisterHotKeys(ScreenRecordingSettingModel screenRecordingSetting)
        {
            foreach (var hotkeyModel in screenRecordingSetting.HotkeyList)
            {
                // Each hotkey is released on its own; UnRegister skips ones that are not
                // registered.
                hotkeyModel.UnRegister();
            }
        }
        #endregion



    }
}
