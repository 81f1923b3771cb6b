/*
 * Binds the download task count and save folder of a SystemConfigModel to the page, and adds a
 * translated remark. Reset loads the values and UpdateDataModel writes them back, while
 * SelectFolder changes the save path only after a dialog returns a folder that passes the
 * permission check.
 */
using System.Collections.ObjectModel;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using SolreVio.Controls;
using SolreVio.Models.Configs;
using NGettext.Wpf;

namespace SolreVio.VideoConverter.ViewModels.Settings;

public partial class DownloadViewModel : BaseSettingViewModel
{
    [ObservableProperty] private string _downloadTaskCount;

    [ObservableProperty] private string _downloadSavePath;

    [ObservableProperty] private ObservableCollection<string> _taskCountList;

    [ObservableProperty] private string _remark;

    public DownloadViewModel(SystemConfigModel systemConfig) : base(systemConfig)
    {
        _taskCountList = new();
        // Translation._ returns the text for the current language, set once when the page is
        // built.
        Remark = Translation._("If you don't want your videos to be downloaded, please contact support@vendor.example.");
        LoadTaskCountList();
        Reset(systemConfig);
    }

    private void LoadTaskCountList()
    {
        // Offers the choices "1" to "10"; UpdateDataModel parses the selected one back to an int.
        for (int i = 1; i <= 10; i++)
        {
            TaskCountList.Add(i.ToString());
        }
    }

    [RelayCommand]
    public void SelectFolder()
    {
        // The dialog opens at the current save path; a cancelled dialog gives a blank result, and
        // the path is then left as it was.
        string folder = OpenDialog.Instance.SelectFolder(DownloadSavePath);

        if (string.IsNullOrWhiteSpace(folder))
        {
            return;
        }

        // A folder that fails the check is rejected after the user is notified.
        if (!PermissionDetection.CheckFolderPermissionAndNotify(folder))
        {
            return;
        }

        DownloadSavePath = folder;
    }

    public override void Reset(SystemConfigModel systemConfig)
    {
        base.Reset(systemConfig);

        DownloadTaskCount = systemConfig.DownloadTaskCount.ToString();
        DownloadSavePath = systemConfig.DownloadSavePath;
    }

    public override SystemConfigModel UpdateDataModel()
    {
        // int.Parse throws if the text is not a whole number.
        SystemConfig.DownloadTaskCount = int.Parse(DownloadTaskCount);
        SystemConfig.DownloadSavePath = DownloadSavePath;
        return base.UpdateDataModel();
    }
}
