/*
 * Lets the user view, pick and open the output folder. The path is held locally until SaveSettings
 * hands it to SettingsManager, and ResetSettings applies the default there and reloads it.
 */
using SolreVio.Captura.Models.Settings;
using SolreVio.Common;

using NGettext.Wpf;

using StyletIoC;

using System.Diagnostics;
using System.IO;

namespace SolreVio.Captura.ViewModels.Settings
{
    public class OutPutSettingViewModel : Stylet.Setting, ISettingable
    {
        private string _outPutFolder;
        private StyletIoC.IContainer _container=null;
        private SettingsManager _settingsManager;
        public string OutPutFolder
        {
            get => _outPutFolder;
            set => SetAndNotify(ref _outPutFolder, value);
        }
        /// <summary>
        /// Resolved from the container on each access rather than cached.
        /// </summary>
        public Stylet.IWindowManager WindowManager => _container.Get<Stylet.IWindowManager>();

        public OutPutSettingViewModel(StyletIoC.IContainer container)
        {
            DisplayName = Translation._("Output folder");
            _container = container;
            _settingsManager = container.Get<SettingsManager>();
            LoadSettings();
        }
        public void OpenFolderCommand()
        {
            // Browsing starts at the current folder; a null or empty result leaves the path
            // unchanged.
            var selectedPath = FileOperate.OpenFolder(_outPutFolder, "");
            if (!string.IsNullOrEmpty(selectedPath))
            {
                OutPutFolder = selectedPath;
            }
        }

        public void ShowFolderCommand()
        {
            // Explorer is started only for an existing directory, so an unset or missing path does
            // nothing.
            if (Directory.Exists(_outPutFolder))
                Process.Start("explorer.exe", _outPutFolder);
        }

        public  void LoadSettings()
        {
            OutPutFolder = _settingsManager.OutPutFolder;
        }

        public void SaveSettings()
        {
            _settingsManager.SetOutPutFolder(OutPutFolder);
        }

        public void ResetSettings()
        {
            _settingsManager.SetDefaultOutPutFolder();
            LoadSettings();
        }
    }
}
