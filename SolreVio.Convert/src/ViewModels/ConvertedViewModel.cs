using System.Collections.ObjectModel;
using System.Windows;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.DependencyInjection;
using CommunityToolkit.Mvvm.Input;
using SolreVio.Controls.DialogBox;
using SolreVio.Controls.DialogWindow.Extensions;
using SolreVio.Convert.Models;
using SolreVio.Convert.Models.EnumTypes;
using SolreVio.Convert.Services.Interfaces;
using SolreVio.LogService.Interfaces;
using static NGettext.Wpf.Translation;

namespace SolreVio.Convert.ViewModels;

/// <summary>
/// The history tab: the records of finished conversions, newest first. The dot count tells how
/// many were added since the tab was last shown.
/// </summary>
public partial class ConvertedViewModel : ConvertBaseViewModel
{
    private static readonly ILoggerService? Logger =
        Ioc.Default.GetService<ILogFactoryService>()?.GetCurrentClassLogger();

    private readonly IConvertService? _convertService;

    private int _dotValue;

    [ObservableProperty]
    private ObservableCollection<MediaConvertTaskBaseModel> _convertedList = new();

    public ConvertedViewModel()
    {
        _convertService = Ioc.Default.GetService<IConvertService>();
        LoadHistory();
    }

    public override ViewModelType ViewModelType => ViewModelType.ConvertedViewModel;

    public override string Title => _("Converted");

    public string OpenFileNote => _("Open");
    public string OpenFolderNote => _("Open Folder");
    public string DeleteNote => _("Delete");

    /// <summary>
    /// Told the new dot count whenever it changes.
    /// </summary>
    public Action<int>? DotValueChanged { get; set; }

    /// <summary>
    /// Puts a record that has just been converted at the top of the list.
    /// </summary>
    public void AddHistoryItem(ConvertRecordModel convertRecord)
    {
        var task = convertRecord?.ConvertToMediaConvertTaskBaseModel();
        if (task is null) return;

        Application.Current.Dispatcher.Invoke(() =>
        {
            ConvertedList.Insert(0, task);
            _dotValue++;
            DotValueChanged?.Invoke(_dotValue);
            RelationCommandChangedNotifyAction?.Invoke();
        });
    }

    /// <summary>
    /// Reloads the list from the history and clears the dot, as the tab is being shown.
    /// </summary>
    public void Refresh()
    {
        LoadHistory();
        _dotValue = 0;
        DotValueChanged?.Invoke(_dotValue);
    }

    [RelayCommand]
    public void DeleteAll()
    {
        var result = Application.Current.ShowSolrevioMessgeBox(_("Are you sure you want to delete all?"), SolrevioMessgeType.Question, true);
        if (!result) return;

        var records = ConvertedList.Select(s => s.BaseConvertToConvertRecordModel()).Where(s => s is not null).ToArray();
        _convertService?.DeleteHistoryRecord(false, records!);
        ConvertedList.Clear();
        RelationCommandChangedNotifyAction?.Invoke();
    }

    [RelayCommand]
    public void DeleteConvertedTask(MediaConvertTaskBaseModel? mediaConvertTask)
    {
        if (mediaConvertTask is null) return;

        var result = Application.Current.ShowSolrevioMessgeBox(_("Are you sure you want to delete?"), SolrevioMessgeType.Question, true);
        if (!result) return;

        var record = mediaConvertTask.BaseConvertToConvertRecordModel();
        if (record is not null) _convertService?.DeleteHistoryRecord(false, record);
        ConvertedList.Remove(mediaConvertTask);
        Logger?.Info($"delete converted history id:{mediaConvertTask.Id} finished.");
        RelationCommandChangedNotifyAction?.Invoke();
    }

    private void LoadHistory()
    {
        var records = _convertService?.GetHistoryConvertRecords() ?? new List<ConvertRecordModel>();
        ConvertedList = new ObservableCollection<MediaConvertTaskBaseModel>(
            records.Select(r => r.ConvertToMediaConvertTaskBaseModel()).Where(t => t is not null)!);
    }
}
