/*
 * Backs the main panel page of the settings window, which has three on/off options for the main
 * window: going to the tray when closed, hiding during screenshots, and going to the tray when
 * recording starts. LoadSettings copies them from SettingsManager.MainPanelSettings into notifying
 * properties. SaveSettings writes them back, and ResetSettings restores the defaults and then
 * loads them again.
 */
using System.Windows;
using SolreVio.Captura.CapturaCore;
using SolreVio.Captura.Models.Settings;
using SolreVio.Common.Wpf;
using Stylet;
using StyletIoC;
using NGettext.Wpf;

namespace SolreVio.Captura.ViewModels.Settings
{
    /// <summary>
    /// 主面板设置页
    /// </summary>
    public class MainPanelSettingViewModel : Setting, ISettingable
    {
        // 设置管理
        private SettingsManager _settingsManager;
        // 关闭主窗体移动到任务栏
        private bool _toTrayWhenClosed;
        // 截图时隐藏窗口
        private bool _hideWhenScreenShot;
        // 开始录制时隐藏窗体到任务栏
        private bool _toTrayWhenStartRecording;

        /// <summary>
        /// 关闭主窗体移动到任务栏
        /// </summary>
        public bool ToTrayWhenClosed
        {
            get => _toTrayWhenClosed;
            set => SetAndNotify(ref _toTrayWhenClosed, value);
        }

        /// <summary>
        /// 截图时隐藏窗口
        /// </summary>
        public bool HideWhenScreenShot
        {
            get => _hideWhenScreenShot;
            set => SetAndNotify(ref _hideWhenScreenShot, value);
        }

        /// <summary>
        /// 开始录制时隐藏窗体到任务栏
        /// </summary>
        public bool ToTrayWhenStartRecording
        {
            get => _toTrayWhenStartRecording;
            set => SetAndNotify(ref _toTrayWhenStartRecording, value);
        }

        /// <summary>
        /// 构造 MainPanelSettingViewModel 类的一个新实例
        /// </summary>
        /// <param name="container">ioc容器</param>
        public MainPanelSettingViewModel(IContainer container) 
        {
            DisplayName = Translation._("Main panel");// 设置窗体标题
            // The settings manager comes from the container. The page reads and writes the
            // MainPanelSettings it holds.
            _settingsManager = container.Get<SettingsManager>();//通过ioc容器获取实例化对象
            // Loading in the constructor means the page shows the stored values the first time it
            // is displayed.
            LoadSettings();
        }

        /// <summary>
        /// 加载设置
        /// </summary>
        public void LoadSettings()
        {
            ToTrayWhenClosed = _settingsManager.MainPanelSettings.ToTrayWhenClosed;
            HideWhenScreenShot = _settingsManager.MainPanelSettings.HideWhenScreenShot;
            // The stored property is named ToTrayWhenStartReocrding. It maps to
            // ToTrayWhenStartRecording here and in SaveSettings.
            ToTrayWhenStartRecording = _settingsManager.MainPanelSettings.ToTrayWhenStartReocrding;
        }

        /// <summary>
        /// 保存设置
        /// </summary>
        public void SaveSettings()
        {
            // Values are written only when SaveSettings is called; until then, edits stay in this
            // view model.
            _settingsManager.MainPanelSettings.ToTrayWhenClosed = ToTrayWhenClosed;
            _settingsManager.MainPanelSettings.HideWhenScreenShot = HideWhenScreenShot;
            _settingsManager.MainPanelSettings.ToTrayWhenStartReocrding= ToTrayWhenStartRecording;
        }

        /// <summary>
        /// 重置默认选项
        /// </summary>
        public void ResetSettings()
        {
            // The defaults are set on the settings object first, so LoadSettings then shows them.
            _settingsManager.MainPanelSettings.SetDefaultSettings();
            LoadSettings();
        }
    }
}
