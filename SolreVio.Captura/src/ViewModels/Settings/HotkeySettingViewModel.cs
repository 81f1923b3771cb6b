/*
 * Shows the hotkeys held by SettingsManager.HotkeySettings and warns about hotkeys that are active
 * but failed to register. LoadSettings wraps the stored hotkeys in a new observable collection,
 * and SaveSettings copies nothing back. Resetting calls Reset on the settings and then loads
 * again, replacing the whole list.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using SolreVio.Captura.Models;
using SolreVio.Captura.Models.Settings;
using SolreVio.Controls;
using Stylet;
using StyletIoC;
using NGettext.Wpf;

namespace SolreVio.Captura.ViewModels.Settings
{
    /// <summary>
    /// 快捷录制键设置页面
    /// </summary>
    public class HotkeySettingViewModel : Setting, ISettingable
    {
        // 设置管理
        private SettingsManager _settingsManager;
        // 快捷键设置集合
        private ObservableCollection<Hotkey> _hotkeys;

        /// <summary>
        /// 快捷键设置集合
        /// </summary>
        public ObservableCollection<Hotkey> Hotkeys
        {
            get => _hotkeys;
            private set
            {
                // Replacing the collection raises a change notification, so a bound list picks up
                // the new collection after a reset.
                SetAndNotify(ref _hotkeys, value);
            }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="container"></param>
        public HotkeySettingViewModel(IContainer container)
        {
            DisplayName = Translation._("Hotkeys");// 设置窗口标题
            _settingsManager = container.Get<SettingsManager>();
            LoadSettings();
        }

        /// <summary>
        /// 重置默认值
        /// </summary>
        public void ResetDefaultCommand()
        {
            // Delegates to ResetSettings.
            ResetSettings();
        }

        /// <summary>
        /// 验证快捷键是否已经注册
        /// </summary>
        /// <param name="dialogIdentifier"></param>
        /// <returns></returns>
        public async Task<bool> VerifyHotkeyUnregistered(object dialogIdentifier)
        {
            // Keeps only hotkeys that are switched on but are not registered.
            var notRegisteredOnStartup = Hotkeys.Where(M => M.IsActive && !M.IsRegistered).ToArray();

            // False is returned both when there is nothing to report and when the user declines.
            // Callers cannot tell these two cases apart.
            if (notRegisteredOnStartup.Length == 0) return false;

            var message = Translation._("Hotkey is already registered by other applications:") + Environment.NewLine;

            foreach (var hotkey in notRegisteredOnStartup)
            {
                // Each failed hotkey is written as its ToString text in quotes, one per line. For
                // example, two failures give two quoted lines before the question.
                message += $"\"{hotkey}\"{Environment.NewLine}";
            }

            message += Translation._("Do you want to change the hotkey now?");

            // The dialog appears in the host named by dialogIdentifier. The method awaits the
            // user's choice.
            var rlt = await MsgProvider.ShowConfirm(dialogIdentifier, message, MessageBoxButton.YesNo,
                Translation._("Register hotkey"));

            // Only a Yes answer returns true.
            return rlt == MsgBoxReturn.Yes;
        }

        /// <summary>
        /// 加载设置
        /// </summary>
        public void LoadSettings()
        {
            // A new collection is built on every load, so a reset replaces the list instead of
            // editing it in place.
            Hotkeys = new ObservableCollection<Hotkey>(_settingsManager.HotkeySettings.Hotkeys);
        }

        /// <summary>
        /// 保存设置
        /// </summary>
        public void SaveSettings()
        {
        }

        /// <summary>
        /// 重置默认设置
        /// </summary>
        public void ResetSettings()
        {
            _settingsManager.HotkeySettings.Reset();
            // Reloading after Reset makes the page show the default hotkeys.
            LoadSettings();
        }
    }
}
