/*
 * Backs the output-folder settings page. It shows the model's folder and lets the user pick a new
 * one through a folder dialog, and the choice is accepted only after a permission check.
 */
using CommunityToolkit.Mvvm.Input;
using SolreVio.Controls;
using SolreVio.ScreenRecorder.Models;
using System.Windows.Input;

namespace SolreVio.ScreenRecorder.ViewModels.SettingViewModels;

public class OutputFolderViewModel : BaseSettingViewModel
{
    private string _outputFolder;

    public ICommand SelectFolderCommand => new RelayCommand(SelectFolder);

    public string OutputFolder
    {
        get => _outputFolder;
        set => SetProperty(ref _outputFolder, value);
    }

    public OutputFolderViewModel(ScreenRecordingSettingModel recordingSettingModel) : base(recordingSettingModel)
    {
        Reset(recordingSettingModel);
    }

    public override void Reset(ScreenRecordingSettingModel recordingSettingModel)
    {
        base.Reset(recordingSettingModel);
        OutputFolder = recordingSettingModel.OutPutFolder;
    }

    public void SelectFolder()
    {
        var path = OpenDialog.Instance.SelectFolder(OutputFolder);

        // A cancelled or blank selection leaves the current folder unchanged.
        if (string.IsNullOrWhiteSpace(path)) return;

        if (!PermissionDetection.CheckFolderPermissionAndNotify(path))
            return;

        // Only a folder that passed the check reaches both the property and the model.
        OutputFolder = path;
        RecordingSettingModel.OutPutFolder = path;
    }
}
