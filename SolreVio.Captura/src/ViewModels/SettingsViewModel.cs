/*
 * Runs the settings dialog: it builds one child view model per settings page, lists six of them in
 * Settings, and saves, resets or reloads them together. Confirm first checks the hotkeys and stays
 * on the hotkey page if that check returns true; otherwise it saves every ISettingable page,
 * writes SettingsManager, updates the shared settings file and closes. Every close reloads
 * SettingsManager and each page, so edits not saved by Confirm are discarded.
 * ShowHotkeySettingModel must be called before the view loads for the dialog to open on the hotkey
 * page.
 */
using StyletIoC;
using NGettext.Wpf;
using Stylet;
using SolreVio.Captura.Models.Settings;
using SolreVio.Captura.ViewModels.Settings;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System;
using System.Windows.Controls;
using SolreVio.Captura.CapturaCore;
using System.Windows;
using SolreVio.Captura.CapturaBase;
using System.Collections;
using static NGettext.Wpf.Translation;

namespace SolreVio.Captura.ViewModels
{
    /// <summary>
    /// Pages are switched by setting SelectedSetting, not by activating items on the conductor.
    /// </summary>
    public class SettingsViewModel : Conductor<ISetting>.Collection.OneActive
    {
        private StyletIoC.IContainer _container;
        private SettingsManager _settingsManager;
        public SettingsManager SettingsManager
        {
            get {

                // Resolved from the container on first read and cached.
                if (_settingsManager == null) _settingsManager = _container.Get<SettingsManager>();
                return _settingsManager;
            }
        }
        public ObservableCollection<ISetting> Settings { get; private set; }
        public OutPutSettingViewModel OutPutSettingViewModel { get; private set; }
        public VideoSettingViewModel VideoSettingViewModel { get; private set; }
        /// <summary>
        /// The audio page is built but left out of Settings, so the save, reset and reload loops
        /// skip it.
        /// </summary>
        public AudioSettingViewModel AudioSettingViewModel { get; private set; }
        public MouseSettingViewModel MouseSettingViewModel { get; private set; }
        public HotkeySettingViewModel HotkeySettingViewModel { get; private set; }
        public RecordingSettingViewModel RecordingSettingViewModel { get; private set; }

        public MainPanelSettingViewModel MainPanelSettingViewModel { get; private set; }

        private ISetting _selectedSetting;

        public ISetting SelectedSetting
        {
            get
            {
                return this._selectedSetting;
            }
            set
            {
                SetAndNotify(ref this._selectedSetting, value);
            }
        }

        private Stylet.Logging.ILogger _logger = Stylet.Logging.LogManager.GetLogger(typeof(CapturaBootstrapper));

        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="container"></param>
        public SettingsViewModel(IContainer container)
        {
            // The translated name is also passed to VerifyHotkeyUnregistered when Confirm runs.
            DisplayName = _("Settings");
            _container = container;
            InitializeComponent();
        }
        private void InitializeComponent()
        {

            OutPutSettingViewModel = new OutPutSettingViewModel(_container);
            VideoSettingViewModel = new VideoSettingViewModel(_container);
            AudioSettingViewModel = new AudioSettingViewModel(_container);
            MouseSettingViewModel = new MouseSettingViewModel(_container);
            HotkeySettingViewModel = new HotkeySettingViewModel(_container);
            RecordingSettingViewModel = new RecordingSettingViewModel(this._container);
            MainPanelSettingViewModel = new MainPanelSettingViewModel(this._container);

            Settings = new ObservableCollection<ISetting>(GetEnumerator());
        }

        /// <summary>
        /// The yield order here is the page order in Settings.
        /// </summary>
        IEnumerable<ISetting> GetEnumerator()
        {
            yield return OutPutSettingViewModel;
            yield return VideoSettingViewModel;
            yield return MouseSettingViewModel;
            yield return RecordingSettingViewModel;
            yield return HotkeySettingViewModel;
            yield return MainPanelSettingViewModel;
           
        }

        void SaveSettings()
        {
            // Each page saves before SettingsManager.Save writes the file.
            foreach (var setting in Settings)
            {
                if (setting is ISettingable settingable)
                {
                    settingable.SaveSettings();
                }
            }
            SettingsManager.Save();
        }
        void SaveShareSettings()
        {
            try
            {
                // Written only when a shared settings path is set; only the output folder is
                // copied, and any error is logged.
                if (!string.IsNullOrWhiteSpace(SettingsManager.TryShareSettingFilePath))
                {
                    var shareSetting = ShareSettingManager.ShareSettingManagerinstance;
                    shareSetting.OutPutPath = SettingsManager.OutPutFolder;
                    shareSetting.SaveShareSettings(SettingsManager.TryShareSettingFilePath);
                }

            }
            catch(Exception ex)
            {
                _logger?.Error(ex);
            }
        }
        public async void ConfrimCommand()
        {
            // A true result keeps the dialog open and switches it to the hotkey page.
            if (await HotkeySettingViewModel.VerifyHotkeyUnregistered(this.DisplayName))
            {
                SelectedSetting = HotkeySettingViewModel;
            }
            else
            {
                SaveSettings();
                SaveShareSettings();
                // Closes with a true dialog result; OnClose then reloads the values that were just
                // saved.
                RequestClose(true);
            }

        }

        /// <summary>
        /// Only resets the pages; nothing is written until Confirm.
        /// </summary>
        public void ReSetDefaultSettingCommand()
        {
            foreach (var setting in Settings)
            {
                if (setting is ISettingable settingable)
                {
                    settingable.ResetSettings();
                }
            }
        }

        /// <summary>
        /// The page to select when the view next loads; cleared on every close.
        /// </summary>
        ISetting _defaultSetting;
        public void ShowHotkeySettingModel()
        {
            _defaultSetting = HotkeySettingViewModel;
        }
        public void ShowRecordingSettingModel()
        {
            // Switches pages directly because it is called while the dialog is already open.
            SelectedSetting = RecordingSettingViewModel;
        }
        protected override void OnClose()
        {
            // Runs on every close, including after Confirm; reloading discards unsaved edits from
            // a cancel.
            _defaultSetting = null;
            SettingsManager.Load();
            foreach (var setting in Settings)
            {
                if (setting is ISettingable settingable)
                {
                    settingable.LoadSettings();
                }
            }
            base.OnClose();
        }

        protected override void OnViewLoaded()
        {
            base.OnViewLoaded();
            // Applies the page requested by ShowHotkeySettingModel once the view exists.
            if (_defaultSetting != null) SelectedSetting = _defaultSetting;
        }

        
    }
}
