/*
 * Drives the modal countdown dialog shown before recording starts. When the view loads, it reads
 * the countdown length in seconds from the recording settings and starts a one-second timer. Each
 * tick lowers TotalCountDown. On the last tick the timer stops and the dialog closes with true, so
 * the caller's ShowDialog result says whether to go on. CancelCountDown stops the timer and closes
 * with false instead. CancelKey builds a translated hint from the recording hotkey.
 */
using SolreVio.Captura.CapturaBase;
using SolreVio.Captura.Models;
using SolreVio.Captura.Views;
using NGettext.Wpf;
using Stylet;
using StyletIoC;
using Settings = SolreVio.Captura.Models.Settings.SettingsManager;
using System.Timers;

namespace SolreVio.Captura.ViewModels
{
    public class PreStartCountdownViewModel : Screen
    {
        IContainer container;
        Settings _settingsManager;


        /// <summary>
        /// Backing field for TotalCountDown; SetAndNotify raises change notification so the bound
        /// view shows each new value.
        /// </summary>
        int _totalCountDown;

        Timer _timer;
        public int TotalCountDown
        {
            get
            {
                return _totalCountDown;
            }
            set
            {
                SetAndNotify(ref _totalCountDown, value);
            }
        }
        public Settings SettingsManager
        {
            get
            {
                if (_settingsManager == null)
                    _settingsManager = container.Get<Settings>();

                return _settingsManager;
            }
        }
       

        public string CancelKey {
            get {
                // Yields an empty string when no recording hotkey is configured, so no hint text
                // appears.
                var key = SettingsManager.HotkeySettings.GetHotkeyByServiceName(ServiceName.Recording)?.ToString() ?? "";
                return string.IsNullOrEmpty(key) ? "" : Translation._("Press {0} to stop recording", key);
            }
        }
        public PreStartCountdownViewModel(IContainer container)
        {
            this.container = container;
            // System.Timers.Timer raises Elapsed on a thread-pool thread, which is why closing the
            // dialog is marshalled to the UI thread below.
            _timer = new Timer(1000);
            _timer.Elapsed += _timer_Elapsed;
        }
        /// <summary>
        /// 取消倒计时,如果准备结束时取消,那么关闭窗口,如果内部手动取消,那么结束
        /// </summary>
        public void CancelCountDown()
        {
            if (_timer.Enabled)
            {
                _timer.Stop();
            }
            // Closing is requested only while the screen is active; if the dialog already closed
            // on its own, the call just stops the timer.
            if (IsActive)
            {
                RequestClose(false);
            }
      
        }
        private void _timer_Elapsed(object sender, ElapsedEventArgs e)
        {
           // Example: with a countdown of 3, the first tick goes 3→2, the second 2→1, and the
           // third sees 1, stops the timer and closes. The dialog lasts about three seconds and
           // never shows 0.
           if(TotalCountDown >1)
            {
                TotalCountDown--;
            }
            else
            {
                _timer.Stop(); 
                Execute.OnUIThread(() =>
                {
                    if (IsActive)
                    {
                        RequestClose(true);
                    }
                });
            }
        }

        protected override void OnViewLoaded()
        {
            // The value is set before the timer starts, so the first tick sees the configured
            // number.
            TotalCountDown = SettingsManager.RecordingSettings.CountdownBeforeRecording;
            base.OnViewLoaded();
            _timer.Start();
        }
    }
}
