/*
 * Binds the recording save folder of a SystemConfigModel to the page. Reset loads it,
 * UpdateDataModel writes it back, and SelectFolder changes it only after a dialog returns a folder
 * that passes the permission check.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using SolreVio.Controls;
using SolreVio.Models.Configs;

namespace SolreVio.VideoConverter.ViewModels.Settings;

public partial class RecordViewModel : BaseSettingViewModel
{
    [ObservableProperty] private string _recordSavePath;

    public RecordViewModel(SystemConfigModel systemConfig) : base(systemConfig)
    {
        Reset(systemConfig);
    }

    public override void Reset(SystemConfigModel systemConfig)
    {
        base.Reset(systemConfig);

        RecordSavePath = systemConfig.RecordSavePath;
    }

    public override SystemConfigModel UpdateDataModel()
    {
        SystemConfig.RecordSavePath = RecordSavePath;
        return base.UpdateDataModel();
    }

    [RelayCommand]
    public void SelectFolder()
    {
        // A blank result, such as from a cancelled dialog, leaves RecordSavePath unchanged.
        string folder = OpenDialog.Instance.SelectFolder(RecordSavePath);

        if (string.IsNullOrWhiteSpace(folder))
        {
            return;
        }

        if (!PermissionDetection.CheckFolderPermissionAndNotify(folder))
        {
            return;
        }

        RecordSavePath = folder;
    }
}
