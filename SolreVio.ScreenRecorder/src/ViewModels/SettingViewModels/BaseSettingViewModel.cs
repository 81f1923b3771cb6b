/*
 * Base for each settings page view model: it holds the shared settings model that the page edits,
 * and Reset swaps in a new model. Derived pages override Reset to call the base and then reload
 * their own fields from the new model.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using SolreVio.ScreenRecorder.Models;

namespace SolreVio.ScreenRecorder.ViewModels.SettingViewModels;

public class BaseSettingViewModel : ObservableObject
{
    private ScreenRecordingSettingModel _recordingSettingModel;
    private string _displayName = string.Empty;

    public BaseSettingViewModel(ScreenRecordingSettingModel recordingSettingModel)
    {
        _recordingSettingModel = recordingSettingModel;
    }

    public ScreenRecordingSettingModel RecordingSettingModel => _recordingSettingModel;

    public string DisplayName
    {
        get => _displayName;
        set => SetProperty(ref _displayName, value);
    }

    public virtual void Reset(ScreenRecordingSettingModel recordingSettingModel)
    {
        _recordingSettingModel = recordingSettingModel;
    }
}
