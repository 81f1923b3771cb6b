/*
 * Mirrors the mouse overlay options held in SettingsManager.MouseSettings as bindable properties,
 * each raising change notification through SetAndNotify. The constructor resolves the shared
 * SettingsManager and loads the values at once. Edits stay in this view model until SaveSettings
 * copies them back, and ResetSettings restores the defaults in the model before reloading.
 */
using System.Drawing;

using SolreVio.Captura.Models.Settings;

using NGettext.Wpf;

using StyletIoC;

using Stylet;

namespace SolreVio.Captura.ViewModels.Settings
{
    public class MouseSettingViewModel : Setting, ISettingable
    {
        /// <summary>
        /// Resolved once in the constructor; loading, saving and resetting all go through its
        /// MouseSettings object.
        /// </summary>
        private SettingsManager _settingsManager;

        private bool _mouseAreaEnable= false;
        public bool MouseAreaEnable
        {
            get => _mouseAreaEnable;
            set => SetAndNotify(ref _mouseAreaEnable, value);
        }

        private bool _mouseCursorEnable = false;
        public bool MouseCursorEnable
        {
            get => _mouseCursorEnable;
            // Turning the cursor off also clears click recording and the area highlight. This runs
            // only when SetAndNotify reports a real change, and turning the cursor back on does
            // not restore the other two.
            set
            {
                if (SetAndNotify(ref _mouseCursorEnable, value))
                {
                    if(!value)
                    {
                        MouseClickEnable = false;
                        MouseAreaEnable = false;
                    }
                }               
            }
        }
        private bool _mouseClickEnable = false;
        public bool MouseClickEnable
        {
            get => _mouseClickEnable;
            set => SetAndNotify(ref _mouseClickEnable, value);
        }

        private int _mouseRadius;
        public int MouseRadius
        {
            get => _mouseRadius;
            set => SetAndNotify(ref _mouseRadius, value);
        }

        private Color _mouseAreaColor;
        public Color MouseAreaColor
        {
            get => _mouseAreaColor;
            set => SetAndNotify(ref _mouseAreaColor, value);
        }

        private Color _mouseLeftClickColor;
        public Color MouseLeftClickColor
        {
            get => _mouseLeftClickColor;
            set => SetAndNotify(ref _mouseLeftClickColor, value);
        }

        private Color _mouseMiddleClickColor;
        public Color MouseMiddleClickColor
        {
            get => _mouseMiddleClickColor;
            set => SetAndNotify(ref _mouseMiddleClickColor, value);
        }
        private Color _mouseRightClickColor;
        public Color MouseRightClickColor
        {
            get => _mouseRightClickColor;
            set => SetAndNotify(ref _mouseRightClickColor, value);
        }

        public MouseSettingViewModel(IContainer container)
        {
            DisplayName = Translation._("Mouse");
            _settingsManager = container.Get<SettingsManager>();
            // Loading here lets the page show the stored values as soon as it is built.
            LoadSettings();
        }
        public void LoadSettings()
        {
            // Area is assigned before the cursor flag. If the cursor flag goes from true to false
            // here, as it can on a reset, the cascade clears area to false; click is assigned
            // afterwards and keeps its stored value.
            MouseAreaEnable = _settingsManager.MouseSettings.ShowMouseArea;
            MouseCursorEnable = _settingsManager.MouseSettings.ShowMouseCursor;
            MouseClickEnable = _settingsManager.MouseSettings.RecordMouseClick;

            MouseRadius = _settingsManager.MouseSettings.MouseAreaRadius;
            MouseAreaColor = _settingsManager.MouseSettings.MouseAreaColor;
            MouseLeftClickColor = _settingsManager.MouseSettings.LeftMouseClickColor;
            MouseMiddleClickColor = _settingsManager.MouseSettings.MiddleMouseClickColor;
            MouseRightClickColor = _settingsManager.MouseSettings.RightMouseClickColor;
        }

        /// <summary>
        /// Copies every field back onto the shared MouseSettings object, so edits reach other users
        /// of SettingsManager only after this call.
        /// </summary>
        public void SaveSettings()
        {
            _settingsManager.MouseSettings.ShowMouseArea = MouseAreaEnable;
            _settingsManager.MouseSettings.ShowMouseCursor = MouseCursorEnable;
            _settingsManager.MouseSettings.RecordMouseClick = MouseClickEnable;

            _settingsManager.MouseSettings.MouseAreaRadius = MouseRadius;
            _settingsManager.MouseSettings.MouseAreaColor = MouseAreaColor;
            _settingsManager.MouseSettings.LeftMouseClickColor = MouseLeftClickColor;
            _settingsManager.MouseSettings.MiddleMouseClickColor = MouseMiddleClickColor;
            _settingsManager.MouseSettings.RightMouseClickColor = MouseRightClickColor;
        }

        public void ResetSettings()
        {
            // Defaults go into the model first and are then reloaded, so any unsaved edits on the
            // page are discarded.
            _settingsManager.MouseSettings.SetDefaultSettings();
            LoadSettings();
        }
    }
}
