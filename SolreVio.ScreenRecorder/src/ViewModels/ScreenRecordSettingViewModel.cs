/*
 * Drives the screen-recording settings dialog. It reads the current settings from the setting
 * service into one working model. It then builds five pages, each a view with its own view model,
 * and all of them share that model and write their edits into it. Reset replaces the working model
 * with the service's defaults and hands it to every page view model derived from
 * BaseSettingViewModel, so their fields reload. Saved passes the working model to the service and
 * closes the dialog with a Yes result, so DialogWindow must be set before Saved runs.
 */
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Input;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.DependencyInjection;
using CommunityToolkit.Mvvm.Input;
using SolreVio.Controls.DialogWindow;
using SolreVio.Extensions;
using SolreVio.LogService.Interfaces;
using SolreVio.ScreenRecorder.Models;
using SolreVio.ScreenRecorder.Services.Interfaces;
using SolreVio.ScreenRecorder.ViewModels.SettingViewModels;
using SolreVio.ScreenRecorder.Views.SettingViews;
using NGettext.Wpf;
using static NGettext.Wpf.Translation;

namespace SolreVio.ScreenRecorder.ViewModels;

public class ScreenRecordSettingViewModel : ObservableObject
{
    private readonly ISettingService _settingService;
    /// <summary>
    /// Resolved once per type from the Ioc container; because of the null-forgiving operator, a
    /// missing log factory fails here with a NullReferenceException.
    /// </summary>
    private static readonly ILoggerService Logger = Ioc.Default.GetService<ILogFactoryService>()!.GetCurrentClassLogger();
    private ScreenRecordingSettingModel _recordingSettingModel = null!;

    private ObservableCollection<ScreenRecordSettingItemModel> _items = new();

    private DialogWindow? _dialogWindow;

    public ScreenRecordSettingViewModel()
    {
        _settingService = Ioc.Default.GetService<ISettingService>()!;

        // Order matters: the pages built in LoadViews receive _recordingSettingModel, which stays
        // null until LoadSettings assigns it.
        LoadSettings();
        LoadViews();
    }

    public string DisplayName
    {
        get => _("Settings");
    }

    public ObservableCollection<ScreenRecordSettingItemModel> Items
    {
        get => _items;
    }

    public ICommand ResetCommand
    {
        get => new RelayCommand(Reset);
    }

    public ICommand SavedCommand
    {
        get => new RelayCommand(Saved);
    }

    public DialogWindow? DialogWindow
    {
        get => _dialogWindow;
        set => _dialogWindow = value;
    }

    private void LoadSettings()
    {
        var settings = _settingService.GetSettings();

        _recordingSettingModel = settings.Copy<ScreenRecordingSettingModel>();
    }

    private void LoadViews()
    {
        // Items appear in the order they are added, and every page view model gets the same model
        // instance.
        _items.Add(new ScreenRecordSettingItemModel(_("Output folder"),
            new OutputFolderView(new OutputFolderViewModel(_recordingSettingModel))));
        _items.Add(new ScreenRecordSettingItemModel(
            _("Video"),
            new VideoView(new VideoViewModel(_recordingSettingModel))));
        _items.Add(new ScreenRecordSettingItemModel(
            _("Recording"),
            new RecordingView(new RecordingViewModel(_recordingSettingModel))));
        _items.Add(new ScreenRecordSettingItemModel(_("Hotkeys"),
            new HotkeysView(new HotkeysViewModel(_recordingSettingModel))));
        _items.Add(new ScreenRecordSettingItemModel(_("Main panel"),
            new MainPanelView(new MainPanelViewModel(_recordingSettingModel))));
    }

    public void Reset()
    {
        Logger.Info("screen record setting reset begin.");
        _recordingSettingModel = _settingService.GetDefaultSettings();
        foreach (var item in _items)
        {
            // Pages whose DataContext is not a BaseSettingViewModel are skipped and keep their old
            // values.
            if (item.Content.DataContext is BaseSettingViewModel vm) vm.Reset(_recordingSettingModel);
        }
        Logger.Info("screen record setting reset success.");
    }

    public void Saved()
    {
        Logger.Info("screen record setting save begin.");
        _settingService.SettingsSaved(_recordingSettingModel);
        // DialogWindow must already be assigned by the caller; the settings are handed to the
        // service before the window closes.
        DialogWindow!.CloseWindow(DialogResult.Yes);
        Logger.Info("screen record setting save success.");
    }
}
