/*
 * Backs the main-panel settings page, which has one option: whether to go to the tray when
 * recording starts. The value is kept in step between a bindable property and the shared settings
 * model.
 */
using SolreVio.ScreenRecorder.Models;

namespace SolreVio.ScreenRecorder.ViewModels.SettingViewModels
{
    public class MainPanelViewModel : BaseSettingViewModel
    {
        private bool _toTrayWhenStartReocrding;
        public bool ToTrayWhenStartReocrding
        {
            get => _toTrayWhenStartReocrding;
            set 
            {
                SetProperty(ref _toTrayWhenStartReocrding, value);
                // Written through to the model on every set, even when SetProperty finds no
                // change.
                RecordingSettingModel.ToTrayWhenStartReocrding = value;
            }
        }

        public MainPanelViewModel(ScreenRecordingSettingModel recordingSettingModel) : base(recordingSettingModel)
        {
            Reset(recordingSettingModel);
        }

        public override void Reset(ScreenRecordingSettingModel recordingSettingModel)
        {
            base.Reset(recordingSettingModel);
            ToTrayWhenStartReocrding = RecordingSettingModel.ToTrayWhenStartReocrding;
        }
    }
}
