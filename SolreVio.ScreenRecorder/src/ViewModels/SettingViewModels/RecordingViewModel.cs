/*
 * Backs the recording settings page: the recording duration, edited as hours, minutes and seconds,
 * and whether the toolbar is shown. The duration lives in a single seconds count from which the
 * three parts are derived, and every change writes it back to the shared settings model.
 */
using SolreVio.ScreenRecorder.Models;
using NGettext.Wpf;
using System.Windows;

namespace SolreVio.ScreenRecorder.ViewModels.SettingViewModels
{
    public class RecordingViewModel : BaseSettingViewModel
    {
        private int _hours;
        private int _minutes;
        private int _seconds;
        private bool _isShowToolBar;
        private int totalSeconds;

        public int Hours
        {
            get
            {
                return totalSeconds / 3600;
            }
            set
            {
                // Each setter rebuilds the total from the other two getters without clamping: from
                // 1:02:05 (3725 s), setting Seconds to 75 gives 3600 + 120 + 75 = 3795 s, shown as
                // 1:03:15.
                totalSeconds = (value * 3600) + (Minutes * 60) + Seconds;
                SetRecordingDuration();
            }
        }

        public int Minutes
        {
            get
            {
                return (totalSeconds % 3600) / 60;
            }
            set
            {
                totalSeconds = (Hours * 3600) + (value * 60) + Seconds;
                SetRecordingDuration();
            }
        }

        public int Seconds
        {
            get
            {
                return totalSeconds % 60;
            }
            set
            {
                totalSeconds = (Hours * 3600) + (Minutes * 60) + value;
                SetRecordingDuration();
            }
        }

        public bool IsShowToolBar
        {
            get => _isShowToolBar;
            set 
            {
                SetProperty(ref _isShowToolBar, value);
                RecordingSettingModel.IsShowToolBar = value;
            }
        }

        public RecordingViewModel(ScreenRecordingSettingModel recordingSettingModel) : base(recordingSettingModel)
        {
            InitData();
        }

        public override void Reset(ScreenRecordingSettingModel recordingSettingModel)
        {
            base.Reset(recordingSettingModel);
            InitData();
        }

        private void InitData()
        {
            // Only the hours, minutes and seconds components of the TimeSpan are used, so whole
            // days in the stored duration are not carried into the total.
            var time = TimeSpan.FromSeconds(RecordingSettingModel.RecordingDuration);

            Hours = time.Hours;
            Minutes = time.Minutes;
            Seconds = time.Seconds;
            IsShowToolBar = RecordingSettingModel.IsShowToolBar;
        }

        private void SetRecordingDuration()
        {
            // All three parts are raised because changing one can carry into another.
            OnPropertyChanged("Hours");
            OnPropertyChanged("Minutes");
            OnPropertyChanged("Seconds");
            RecordingSettingModel.RecordingDuration = totalSeconds;
        }
    }
}
