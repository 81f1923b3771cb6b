/*
 * Backs a screen-recording list view: it loads capture records from the recorder service into an
 * observable list, sorted and optionally filtered by keyword, and switches among home, list and
 * empty-search views by whether that list has items. Users can delete one record or all records
 * after confirmation, rename a record inline, or open its file or folder. Starting a region or
 * full-screen recording hides the main window and opens a recording dialog. When that dialog
 * closes, or a recording file completes, the main window is shown again and the audio choices are
 * kept for the next session; a completed file also reloads the list.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.DependencyInjection;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.DependencyInjection;
using SolreVio.Common.BaseType;
using SolreVio.Common.Helpers;
using SolreVio.Controls.DialogBox;
using SolreVio.Controls.DialogWindow;
using SolreVio.Core.Wpf;
using SolreVio.LogService;
using SolreVio.LogService.Interfaces;
using SolreVio.Models.ScreenRecorder;
using SolreVio.ScreenRecorder.Extensions;
using SolreVio.ScreenRecorder.Models;
using SolreVio.ScreenRecorder.Services;
using SolreVio.ScreenRecorder.Services.Interfaces;
using SolreVio.ScreenRecorder.Views;
using NGettext.Wpf;
using System.Collections.ObjectModel;
using SolreVio.Controls.DialogWindow.Extensions;
using static NGettext.Wpf.Translation;

namespace SolreVio.ScreenRecorder.ViewModels;

public partial class ScreenRecorderViewModel : ObservableObject
{
    /// <summary>
    /// The recording dialog now open, if any; it is closed before a new one is created so only one
    /// is shown.
    /// </summary>
    private ScreenRecordingView screenRecordingView;
    private ObservableCollection<ScreenRecorderModel> _list;
    private Visibility _listViewVisibility = Visibility.Collapsed;
    private ScreenRecorderModel _selectScreenRecorder;

    private Visibility _homeViewVisibility;
    /// <summary>
    /// Audio defaults; copied into each new recording model and read back when its dialog closes,
    /// so the choices carry over between sessions.
    /// </summary>
    private bool _isMicrophone = true;
    private bool _isVolume = true;
    private readonly IScreenRecorderService _screenRecorderService;

    /// <summary>
    /// Main window captured when a recording starts; it is hidden then, and made visible again on
    /// dialog close or file completion.
    /// </summary>
    private Window _currentWindow;

    /// <summary>
    /// Backing field for DeleteCommand, kept so NotifyCanExecuteChanged reaches the same instance
    /// the view is bound to.
    /// </summary>
    private IRelayCommand _deleteAllCommand;

    private static readonly ILoggerService Logger = Ioc.Default.GetService<ILogFactoryService>().GetCurrentClassLogger();

    public ScreenRecorderViewModel()
    {
        _screenRecorderService = Ioc.Default.GetService<IScreenRecorderService>();

        // The helper's StartTest runs on a background task so construction does not wait for it; a
        // missing service is skipped by the null check.
        Task.Factory.StartNew(() =>
        {
            var screenRecordHelperService = Ioc.Default.GetService<IScreenRecordHelperService>();
            screenRecordHelperService?.StartTest();
        });

        _list = new ObservableCollection<ScreenRecorderModel>();

        // Sort settings must be set before the first LoadData, because they are passed straight to
        // the service query.
        SortName = "Date";
        SortTypeName = "Descending";
        LoadData();
    }

    [ObservableProperty]
    private string _sortName;
    [ObservableProperty]
    private string _sortTypeName;
    

    /// <summary>
    /// Refills List, then sets visibility. In search mode, hits show the list and no hits show the
    /// search view: "abc" with zero records gives list collapsed, search visible, home collapsed.
    /// HomeViewVisibility is set last because the ListViewVisibility setter would otherwise leave
    /// home visible.
    /// </summary>
    private void LoadData(string keyword = "",bool issearch=false)
    {
        Logger.Info($"get capture records begin.");
        var records = _screenRecorderService.GetCaptureRecords(SortName, SortTypeName, keyword);
       
        // The collection is cleared and refilled in place rather than replaced, so views bound to
        // List keep the same instance.
        List.Clear();
        foreach (var item in records)
        {
            var screenRecorder = new ScreenRecorderModel().Convert(item);
            List.Add(screenRecorder);
        }
        if (issearch)
        {
            ListViewVisibility = Visibility.Collapsed;
            if (List.Any())
            {
                ListViewVisibility = Visibility.Visible;
                
                SearchViewVisibility = Visibility.Collapsed;
            }
            else
            {
                ListViewVisibility = Visibility.Collapsed;
                SearchViewVisibility = Visibility.Visible;
            }
            HomeViewVisibility = Visibility.Collapsed;
        }
        else
        {
             SearchViewVisibility = Visibility.Collapsed;
             ListViewVisibility = List.Any() ? Visibility.Visible : Visibility.Collapsed;
        }
        
        
        
    }

    /// <summary>
    /// One command serves both deletes: a null parameter means all records, a model means that one
    /// record.
    /// </summary>
    public ICommand DeleteCommand => _deleteAllCommand ??= new RelayCommand<ScreenRecorderModel>(DeleteRecorder, CanDeleteRecorder);

    /// <summary>
    /// The parameter is ignored; the command is enabled only while List has items, refreshed after
    /// deletes and completed recordings.
    /// </summary>
    public bool CanDeleteRecorder(object item)
    {
        return List.Any();
    }

    /// <summary>
    /// checkIsDeleteFile starts false, is set by the confirmation dialog through ref and is passed
    /// unchanged to DelCaptureRecord. A cancelled dialog returns before the visibility and command
    /// state are refreshed.
    /// </summary>
    public void DeleteRecorder(object item)
    {
        Logger.Info($"screen record delete all begin.");
        var checkIsDeleteFile = false;

        //delete all
        if (item == null && List.Any())
        {
            var isok =
                 Application.Current.ShowSolrevioMessgeBox(_("Are you sure you want to delete all?"), ref checkIsDeleteFile);
            if (!isok)
            {
                Logger.Info($"screen record delete all cancel.");
                return;
            }

            // Records are copied to an array before List.Clear so the service still receives every
            // one of them.
            var deleteItems = List.Select(l => l.CaptureRecord).ToArray();
            _screenRecorderService.DelCaptureRecord(checkIsDeleteFile, deleteItems);
            List.Clear();  
        }

        if (item is ScreenRecorderModel model)
        {
            var isok =
                Application.Current.ShowSolrevioMessgeBox(_("Are you sure you want to delete the selected item?"), ref checkIsDeleteFile);
            if (!isok)
            {
                Logger.Info("screen record delete all cancel.");
                return;
            }
            // The model leaves the list before the service call, so the view updates even if the
            // record deletion is slow.
            List.Remove(model);
            _screenRecorderService.DelCaptureRecord(checkIsDeleteFile, model.CaptureRecord);
        }

        // Recomputed after either path; the ListViewVisibility setter also sets the home view to
        // the opposite state.
        ListViewVisibility = List.Any() ? Visibility.Visible : Visibility.Collapsed;
        _deleteAllCommand?.NotifyCanExecuteChanged();
        Logger.Info($"screen record delete all sucess.");
    }

    #region PropertyChanged

    [ObservableProperty]
    public Visibility _searchViewVisibility=Visibility.Collapsed;

    /// <summary>
    /// Hook for the generated KeyWorld property. An empty or whitespace-only keyword, for example "
    /// ", gives non-search mode, but the raw value is still passed to the query.
    /// </summary>
    partial void OnKeyWorldChanged(string value)
    {
        bool issearch=false;
        if (!string.IsNullOrWhiteSpace(value )&& value.Length>0)
        {
            issearch= true;
        }
        LoadData(value,issearch);
    }

    public Visibility HomeViewVisibility
    {
        get => _homeViewVisibility;
        set => SetProperty(ref _homeViewVisibility, value);
    }

    /// <summary>
    /// Home view always ends up the inverse of the list: the setter first sets it visible, then
    /// collapses it when the list is visible.
    /// </summary>
    public Visibility ListViewVisibility
    {
        get => _listViewVisibility;
        set
        {
            SetProperty(ref _listViewVisibility, value);
            HomeViewVisibility = Visibility.Visible;
            if (value == Visibility.Visible)
            {
                HomeViewVisibility = Visibility.Collapsed;
            }
        }
    }
    public ObservableCollection<ScreenRecorderModel> List
    {
        get => _list;
        set => SetProperty(ref _list, value);
    }





    public ScreenRecorderModel SelectScreenRecorder
    {
        get => _selectScreenRecorder;
        set => SetProperty(ref _selectScreenRecorder, value);
    }

    /// <summary>
    /// Each get creates a new command instance, unlike DeleteCommand, which is cached.
    /// </summary>
    public ICommand OpenFileCommand =>
        new RelayCommand<ScreenRecorderModel>(OpenFile);

    public ICommand OpenFolderCommand =>
        new RelayCommand<ScreenRecorderModel>(OpenFolder);

    public ICommand SelectRegionCommand =>
        new RelayCommand(SelectRegion);

    public ICommand FullScreenCommand =>
        new RelayCommand(FullScreen);

    public ICommand IsEditCommand =>
        new RelayCommand<ScreenRecorderModel>(SetIsEdit);
    public ICommand LostFocusCommand =>
       new RelayCommand<ScreenRecorderModel>(LostFocus);
    #endregion PropertyChanged


    #region Command






    /// <summary>
    /// Clears IsEdit on every item and sets it on items whose IdIndex matches, so only that record
    /// is in edit mode.
    /// </summary>
    public void SetIsEdit(ScreenRecorderModel screenRecorder)
    {
        foreach (var item in List)
        {
            item.IsEdit = false;
            if (screenRecorder.CaptureRecord.IdIndex == item.CaptureRecord.IdIndex)
            {
                item.IsEdit = true;
            }
        }
    }
    /// <summary>
    /// Commits an inline rename. A blank name reverts and an unchanged name does nothing. Otherwise
    /// the target keeps the original directory and extension: FilePath C:\rec\a.mp4 with FileName
    /// "b" gives C:\rec\b.mp4.
    /// </summary>
    public void LostFocus(ScreenRecorderModel screenRecorder)
    {
        screenRecorder.IsEdit = false;
        if (String.IsNullOrWhiteSpace(screenRecorder.FileName))
        {
            screenRecorder.FileName = screenRecorder.OlFileName;
        }
        else
        {
            if (screenRecorder.FileName != screenRecorder.OlFileName)
            {
                var extension = Path.GetExtension(screenRecorder.CaptureRecord.FilePath);
                var filePath = Path.Combine(
                    Path.GetDirectoryName(screenRecorder.CaptureRecord.FilePath),
                    screenRecorder.FileName + extension);
                // An existing file at the target path blocks the rename and restores the old name,
                // so no file is overwritten.
                if (File.Exists(filePath))
                {
                    var text = "'" + screenRecorder.FileName + "' already exists";
                    Application.Current.ShowSolrevioMessgeBox(_(text), SolrevioMessgeType.Error);
                    screenRecorder.FileName = screenRecorder.OlFileName;
                    Logger.Info($"fileName:" + screenRecorder.FileName + " is not Legal.");
                    return;
                }
                // A failed move keeps the file's old name, so the name reverts as above.
                if (!_screenRecorderService.UpdateCaptureRecord(screenRecorder.CaptureRecord, screenRecorder.FileName))
                {
                    screenRecorder.FileName = screenRecorder.OlFileName;
                    return;
                }
                // Only after the service succeeds are the path and the stored old name updated, so
                // the next edit compares against the new name.
                screenRecorder.FileNamePath = filePath;
                screenRecorder.OlFileName = screenRecorder.FileName;
            }
        }
    }
    /// <summary>
    /// Existence is checked first so a removed file gives a warning instead of a failed launch in
    /// the default app.
    /// </summary>
    public void OpenFile(ScreenRecorderModel screenRecorder)
    {
        Logger.Info("screen record open file:" + screenRecorder.FileNamePath);

        if (!File.Exists(screenRecorder.FileNamePath))
        {
            Application.Current.ShowSolrevioMessgeBox(_("File does not exist."), SolrevioMessgeType.Warning);
            return;
        }

        SingletonBase<ProcessHelper>.Instance.StartBySystemDefaultApp(screenRecorder.FileNamePath);
    }

    /// <summary>
    /// The record's file path itself, not its directory, is checked and passed to
    /// FileSystem.OpenFolder.
    /// </summary>
    public void OpenFolder(ScreenRecorderModel screenRecorder)
    {
        var folder = screenRecorder.FileNamePath;
        Logger.Info("screen record open folder:" + folder);
        if (!File.Exists(folder))
        {
            Logger.Info("folder:" + folder + " is not existed.");
            Application.Current.ShowSolrevioMessgeBox(_("File does not exist."), SolrevioMessgeType.Warning);
            return;
        }

        FileSystem.OpenFolder(folder, false);
    }

    /// <summary>
    /// The main window is hidden before the dialog opens; OnScreenRecordingWindowClosed restores it
    /// when the dialog closes.
    /// </summary>
    public void SelectRegion()
    {
        Logger.Info("screen record select region begin.");
        _currentWindow = Application.Current.MainWindow;

        if (_currentWindow != null)
        {
            _currentWindow.Visibility = Visibility.Collapsed;
        }
        screenRecordingView?.DialogWindow?.Close();
        screenRecordingView = new ScreenRecordingView(CreateScreenRecordingModel(false));

        Application.Current.Show(screenRecordingView, "ScreenRecordingWindowStyle", OnScreenRecordingWindowClosed);

        Logger.Info($"screen record select region finished.");
    }

    /// <summary>
    /// The completion callback may run off the UI thread, so it is marshalled with
    /// Dispatcher.Invoke, which blocks the caller until the list reload finishes.
    /// </summary>
    private ScreenRecordingViewModel CreateScreenRecordingModel(bool isFullScreen)
    {
        var model = new ScreenRecordingViewModel(isFullScreen);
        model.IsVolume = _isVolume;
        model.IsMicrophone = _isMicrophone;
        model.OnCreateRecordingFileComplete = () =>
        {
            Application.Current.Dispatcher.Invoke(() =>
            {
                ScreenRecordingFileComplete(model);
            });
        };
        return model;
    }

    /// <summary>
    /// Reloads with the default empty keyword and non-search mode, whatever KeyWorld holds at that
    /// moment.
    /// </summary>
    private void ScreenRecordingFileComplete(ScreenRecordingViewModel screenRecordingModel)
    {
        if (_currentWindow != null && _currentWindow.Visibility != Visibility.Visible)
        {
            _currentWindow.Visibility = Visibility.Visible;
        }
        LoadData();
        _deleteAllCommand?.NotifyCanExecuteChanged();
    }

    /// <summary>
    /// 恢复屏幕选择界面MainWindow
    /// </summary>
    /// <param name="dialogWindow"></param>
    /// <param name="arg"></param>
    private void OnScreenRecordingWindowClosed(DialogWindow dialogWindow, object arg)
    {
        // The audio choices are read back only when the closed dialog's DataContext is a recording
        // model.
        if (dialogWindow.DataContext is ScreenRecordingViewModel screenRecordingModel)
        {
            _isVolume = screenRecordingModel.IsVolume;
            _isMicrophone = screenRecordingModel.IsMicrophone;
        }

        if (_currentWindow != null && _currentWindow.Visibility != Visibility.Visible)
        {
            _currentWindow.Visibility = Visibility.Visible;
        }
    }

    /// <summary>
    /// Same sequence as SelectRegion, but the recording model is created with isFullScreen set to
    /// true.
    /// </summary>
    public void FullScreen()
    {
        Logger.Info($"screen record full screen begin.");
        _currentWindow = Application.Current.MainWindow;
        if (_currentWindow != null)
        {
            _currentWindow.Visibility = Visibility.Collapsed;
        }
        screenRecordingView?.DialogWindow?.Close();
        screenRecordingView = new ScreenRecordingView(CreateScreenRecordingModel(true));
        Application.Current.Show(screenRecordingView, "ScreenRecordingWindowStyle", OnScreenRecordingWindowClosed);
        Logger.Info($"screen record full screen finished.");
    }


    /// <summary>
    /// 排序属性
    /// </summary>
    /// <param name="sortName"></param>

    [RelayCommand]
    public void SortProperty(string sortName)
    {
        // Reloads with the current keyword but with issearch left false, so visibility follows the
        // non-search rules.
        SortName = sortName;
        LoadData(KeyWorld);
    }

    /// <summary>
    /// 排序类型
    /// </summary>
    /// <param name="sortTypeName"> Ascending, Descending</param>

    [RelayCommand]
    public void SortType(string sortTypeName)
    {
        SortTypeName = sortTypeName;
        LoadData(KeyWorld);
    }

    /// <summary>
    /// Setting KeyWorld runs OnKeyWorldChanged, which reloads the list with the new keyword.
    /// </summary>
    [ObservableProperty]
    private string _keyWorld;

    [RelayCommand]
    public void DoSearch(string keyword)
    {
    }

    #endregion Command
}
