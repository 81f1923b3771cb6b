/*
 * View model for the recording settings page. It copies values from the shared SettingsManager's
 * RecordingSettings into bindable properties, clamps edits to fixed ranges and writes them back on
 * save. The stored duration is one count of seconds, which LoadSettings splits into hour, minute
 * and second fields and SaveSettings joins again. The constructor loads at once, so the fields
 * hold stored values as soon as the page exists. ResetSettings restores defaults in the shared
 * settings object and reloads from it.
 */
using SolreVio.Captura.Models.Settings;
using System;
using System.Linq;
using NGettext.Wpf;
using StyletIoC;
using Stylet;

namespace SolreVio.Captura.ViewModels.Settings
{
    public class RecordingSettingViewModel : Setting, ISettingable
    {
        #region Constructor Var
        /// <summary>
        /// Upper bounds used by the clamping setters below; every lower bound is 0.
        /// </summary>
        int _maxHouse = 100;
        int _maxMinute = 59;
        int _maxSecond = 59;
        int _maxCountdown = 100;
        #endregion

        #region Reference Var
        SettingsManager _settingsManager;
        #endregion

        #region Required Var
        bool _countdownBeforeRecordingEnable;
        int _countdownBeforeRecording;
        int _recordingDurationHouse;
        int _recordingDurationMinute;
        int _recordingDurationSecond;
        bool _floatWindowEnable;
        #endregion

        #region Properties
        public bool CountdownBeforeRecordingEnable
        {
            get { return _countdownBeforeRecordingEnable; }
            set
            {
                // SetAndNotify returns true only when the value changed, so switching the flag off
                // zeroes the countdown only when the flag was on before.
                if (SetAndNotify(ref _countdownBeforeRecordingEnable, value))
                {
                    if (!value)
                        CountdownBeforeRecording = 0;
                }
            }
        }

        public int CountdownBeforeRecording
        {
            get { return _countdownBeforeRecording; }
            set {
                // Clamps to 0..100; for example, 250 becomes 100 and -5 becomes 0.
                value = Math.Min(value, _maxCountdown);
                value = Math.Max(value, 0);

                SetAndNotify(ref _countdownBeforeRecording, value);
            }
        }

        public int RecordingDurationHouse
        {
            get { return _recordingDurationHouse; }
            set {
                // Whole hours are clamped to 0..100. A stored duration of 360000 seconds (100
                // hours) survives, but anything longer is cut to 100 hours on reload while its
                // minutes and seconds are kept.
                value = Math.Min(value, _maxHouse);
                value = Math.Max(value, 0);

                SetAndNotify(ref _recordingDurationHouse, value);
            }
        }

        public int RecordingDurationMinute
        {
            get { return _recordingDurationMinute; }
            set {
                // Minutes and seconds are capped at 59, the same range that TimeSpan.Minutes and
                // TimeSpan.Seconds produce.
                value = Math.Min(value, _maxMinute);
                value = Math.Max(value, 0);

                SetAndNotify(ref _recordingDurationMinute, value);
            }
        }

        public int RecordingDurationSecond
        {
            get { return _recordingDurationSecond; }
            set {
                value = Math.Min(value, _maxSecond);
                value = Math.Max(value, 0);

                SetAndNotify(ref _recordingDurationSecond, value);
            }
        }

        public bool FloatWindowEnable
        {
            get { return _floatWindowEnable; }
            set { SetAndNotify(ref _floatWindowEnable, value); }
        }
        #endregion

        #region Constructors
        public RecordingSettingViewModel(IContainer container)
        {
            DisplayName = NGettext.Wpf.Translation._("Recording");

            _settingsManager = container.Get<SettingsManager>();

            LoadSettings();
        }
        #endregion

        #region Methods
        public void LoadSettings()
        {
            // The flag is set before the count. If this switches the flag off, its setter zeroes
            // the count, and the next line then puts the stored count back.
            CountdownBeforeRecordingEnable = _settingsManager.RecordingSettings.CountdownBeforeRecordingEnable;
            CountdownBeforeRecording = _settingsManager.RecordingSettings.CountdownBeforeRecording;
            FloatWindowEnable = _settingsManager.RecordingSettings.FloatWindowEnable;

            // For example, 3725 seconds gives TotalHours 1.03, which is cast down to 1 hour, with
            // Minutes 2 and Seconds 5. TotalHours is used so that durations of a day or more are
            // not folded into days.
            var span = TimeSpan.FromSeconds(_settingsManager.RecordingSettings.RecordingDuration);

            RecordingDurationHouse = (int)span.TotalHours;
            RecordingDurationMinute = span.Minutes;
            RecordingDurationSecond = span.Seconds;
        }

        public void SaveSettings()
        {
            _settingsManager.RecordingSettings.CountdownBeforeRecordingEnable = CountdownBeforeRecordingEnable;
            _settingsManager.RecordingSettings.CountdownBeforeRecording = CountdownBeforeRecording;
            _settingsManager.RecordingSettings.FloatWindowEnable = FloatWindowEnable;
            // Joins the fields back: 1 h, 2 min and 5 s give 3725 seconds, the value the load
            // example began with.
            var span = new TimeSpan(RecordingDurationHouse, RecordingDurationMinute, RecordingDurationSecond);

            _settingsManager.RecordingSettings.RecordingDuration = (int)span.TotalSeconds;
        }

        public void ResetSettings()
        {
            // Writes the defaults into the shared settings object, then reloads so the page shows
            // them.
            _settingsManager.RecordingSettings.SetDefaultSetting();
            LoadSettings();
        }
        #endregion
    }
}
