/*
 * Exposes the four recording hotkeys from the settings model's hotkey list, one property per
 * function. InitData picks each hotkey by its function name, both at construction and after Reset
 * has swapped in a new model.
 */
using System.Linq;
using SolreVio.ScreenRecorder.Models;
using SolreVio.ScreenRecorder.Models.Enums;

namespace SolreVio.ScreenRecorder.ViewModels.SettingViewModels;

public class HotkeysViewModel : BaseSettingViewModel
{
    private HotkeyModel _startOrStopHotKey;
    private HotkeyModel _pauseOrResumeHotKey;
    private HotkeyModel _customRegionHotKey;
    private HotkeyModel _fullScreenHotKey;

    public HotkeyModel StartOrStopHotKey
    {
        get => _startOrStopHotKey;
        set => SetProperty(ref _startOrStopHotKey, value);
    }

    public HotkeyModel PauseOrResumeHotKey
    {
        get => _pauseOrResumeHotKey;
        set => SetProperty(ref _pauseOrResumeHotKey, value);
    }

    public HotkeyModel CustomRegionHotKey
    {
        get => _customRegionHotKey;
        set => SetProperty(ref _customRegionHotKey, value);
    }

    public HotkeyModel FullScreenHotKey
    {
        get => _fullScreenHotKey;
        set => SetProperty(ref _fullScreenHotKey, value);
    }

    public HotkeysViewModel(ScreenRecordingSettingModel recordingSettingModel) : base(recordingSettingModel)
    {
        InitData();
    }

    public override void Reset(ScreenRecordingSettingModel recordingSettingModel)
    {
        base.Reset(recordingSettingModel);
        InitData();
    }

    /// <summary>
    /// FirstOrDefault takes the first entry with the matching function name, so later duplicates
    /// are ignored, and a property becomes null when the list has no entry for that function. Each
    /// assignment raises PropertyChanged through SetProperty only when the reference differs.
    /// </summary>
    public void InitData()
    {
        var hotkeyList = RecordingSettingModel.HotkeyList;

        StartOrStopHotKey = hotkeyList.FirstOrDefault(h => h.FuncName == FunctionNames.StartOrStop);
        PauseOrResumeHotKey = hotkeyList.FirstOrDefault(h => h.FuncName == FunctionNames.PauseOrResume);
        CustomRegionHotKey = hotkeyList.FirstOrDefault(h => h.FuncName == FunctionNames.CustomRegion);
        FullScreenHotKey = hotkeyList.FirstOrDefault(h => h.FuncName == FunctionNames.FullScreen);
    }
}
