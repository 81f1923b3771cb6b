/*
 * Runs the settings dialog. It loads the stored system config, shares one instance with the
 * Convert, Download and Record pages, and lets those pages edit it. OK makes each page write back
 * its fields, stores the config and the recording output folder, and then broadcasts a refresh
 * message. Reset gives all pages a new default config, and Cancel closes without saving.
 */
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.DependencyInjection;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using SolreVio.ConfigService.Interfaces;
using SolreVio.Core.Wpf;
using SolreVio.Controls.DialogWindow;
using SolreVio.DataBaseService.Interfaces;
using SolreVio.Extensions;
using SolreVio.Models.Configs;
using SolreVio.Models.ScreenRecorder;
using SolreVio.VideoConverter.Models;
using SolreVio.VideoConverter.Views.Settings;
using NGettext.Wpf;
using SettingsItemModel = SolreVio.VideoConverter.Models.SettingsItemModel;

namespace SolreVio.VideoConverter.ViewModels.Settings;

public partial class SettingsViewModel : ObservableObject
{
    private readonly IDbService _dbService;

    public ObservableCollection<SettingsItemModel> Items => _items;

    private SystemConfigModel? _systemConfigModel;
    /// <summary>
    /// Assigned only when the config service returns a model; Reset reads DocumentsPath from it.
    /// </summary>
    private AppConfigModel _appConfigModel;

    [ObservableProperty] private SettingsItemModel _selectSettingsItem = null!;

    [ObservableProperty] private string _title = null!;

    /// <summary>
    /// Must be set by whoever opens the dialog before Cancel or OK runs.
    /// </summary>
    public DialogWindow? DialogWindow { get; set; }

    private readonly ObservableCollection<SettingsItemModel> _items = new();

    public SettingsViewModel()
    {
        _dbService = Ioc.Default.GetService<IDbService>()!;

        AppConfigModel? appConfigModel = Ioc.Default.GetService<IConfigManagerService>()!.GetAppConfigModel();

        if (appConfigModel is not null)
        {
            _appConfigModel = appConfigModel;
        }

        Title = Translation._("Settings");

        LoadViews();
    }

    private void LoadViews()
    {
        // Works on the result of Copy, and all three pages are given this one instance.
        _systemConfigModel = _dbService.GetLastDefault<SystemConfigModel>()!.Copy<SystemConfigModel>();

        var screenRecordingConfigModel = _dbService.GetLastDefault<ScreenRecordingConfigModel>();

        // The recording folder is taken from the screen-recording config, so the Record page shows
        // where recordings actually go.
        if (screenRecordingConfigModel is not null)
        {
            _systemConfigModel.RecordSavePath = screenRecordingConfigModel!.OutPutFolder;
        }

        _items.Add(new(
            Translation._("Convert"),
            new ConvertView(new ConvertViewModel(_systemConfigModel!))));

        _items.Add(new(Translation._("Download"),
            new DownloadView(new DownloadViewModel(_systemConfigModel!))));

        _items.Add(new(Translation._("Record"),
            new RecordView(new RecordViewModel(_systemConfigModel!))));

        // Sets the backing field directly, so no change notification is raised while the object is
        // being built; the Convert page is selected first.
        _selectSettingsItem = Items.FirstOrDefault()!;
    }

    [RelayCommand]
    public void SelectionViewChanged()
    {
    }

    [RelayCommand]
    public void Reset()
    {
        // The IdIndex is kept so that the later Update in OK targets the same stored record.
        int id = _systemConfigModel!.IdIndex;

        // Without a documents folder no default paths can be built, so nothing is reset.
        if (_appConfigModel.DocumentsPath is null)
        {
            return;
        }

        // Reset builds a new object and hands it to every page, so OK saves the pages' edits into
        // these defaults.
        _systemConfigModel = new()
        {
            IdIndex = id,
            ConvertTaskCount = 2,
            ConvertSavePath = Path.Combine(_appConfigModel.DocumentsPath, "Convert Record"),
            ConvertedIsDel = false,
            DownloadSavePath = Path.Combine(_appConfigModel.DocumentsPath, "YouTube Downloader"),
            DownloadTaskCount = 2,
            RecordSavePath = Path.Combine(_appConfigModel.DocumentsPath, "Screen Record"),
        };

        // Only pages whose DataContext is a BaseSettingViewModel are reset; for example, with
        // DocumentsPath "D:\Docs" the Record page then shows "D:\Docs\Screen Record".
        foreach (SettingsItemModel item in _items)
        {
            if (((FrameworkElement)item.Content).DataContext is BaseSettingViewModel viewModel)
            {
                viewModel.Reset(_systemConfigModel);
            }
        }

        // The refresh message is sent now, although the defaults are stored only when OK runs.
        WeakReferenceMessenger.Default.Send(new MessageTypeMessage(MessageType.RefreshSystemConfig, ""));
    }

    [RelayCommand]
    public void Cancel()
    {
        // Nothing is written, so the pages' edits are dropped.
        DialogWindow!.Close();
    }

    [RelayCommand]
    public void OK()
    {
        // Pages must write back before the save, because they all update the shared
        // _systemConfigModel.
        foreach (SettingsItemModel item in _items)
        {
            if (((FrameworkElement)item.Content).DataContext is BaseSettingViewModel viewModel)
            {
                viewModel.UpdateDataModel();
            }
        }

        _dbService.Update(_systemConfigModel);

        // The record path is stored a second time as the screen recorder's OutPutFolder, which is
        // the reverse of what LoadViews reads.
        ScreenRecordingConfigModel? screenRecordingConfigModel = _dbService.GetLastDefault<ScreenRecordingConfigModel>();

        if (screenRecordingConfigModel is not null)
        {
            screenRecordingConfigModel.OutPutFolder = _systemConfigModel!.RecordSavePath;
            _dbService.Update(screenRecordingConfigModel);
        }

        WeakReferenceMessenger.Default.Send(new MessageTypeMessage(MessageType.RefreshSystemConfig, ""));
        // Closes with DialogResult.OK so the caller can tell a save from a cancel.
        DialogWindow!.CloseWindow(DialogResult.OK);
    }
}
