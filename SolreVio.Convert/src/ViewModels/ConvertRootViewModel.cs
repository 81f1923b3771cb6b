/*
 * Runs the convert screen. It owns a converting list and a converted history list as two tabs,
 * imports files chosen by a file dialog, a folder or a drag, and routes conversion-service events
 * into those lists. An import creates a cancellation source, hands the files to the converting
 * view model and opens an add-file progress dialog; each ConvertCreated event advances that dialog
 * and records failed paths, and ConvertAddFilesComplete closes it. After the dialog returns, an
 * unfinished import is cancelled, the converting tab is selected and any failed paths are listed
 * in an error dialog that offers a feedback link. Successful conversions go into history, and when
 * a batch ends the view switches to the converted tab.
 */
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Threading;
using System.Windows;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.DependencyInjection;
using CommunityToolkit.Mvvm.Input;
using SolreVio.Convert.Models;
using SolreVio.Convert.Models.EnumTypes;
using SolreVio.Convert.Services.Common;
using SolreVio.Convert.Services.Interfaces;
using SolreVio.Convert.ViewModels.DialogBoxs;
using SolreVio.Convert.Views.DialogBoxs;
using SolreVio.ConfigService.Interfaces;
using SolreVio.Controls;
using SolreVio.Controls.DialogWindow;
using SolreVio.Controls.DialogWindow.Extensions;
using SolreVio.Core.Wpf;
using SolreVio.LanguageService.Interface;
using SolreVio.LogService.Interfaces;
using SolreVio.Models.Configs;
using SolreVio.Models.Convert;
using SolreVio.Models.Enums;
using SolreVio.RegisterService.Interface;
using NGettext.Wpf;
using SolreVio.Core.Wpf.Utils;

namespace SolreVio.Convert.ViewModels;

public partial class ConvertRootViewModel : ObservableObject
{
    #region constructor

    /// <summary>
    /// Wires both tab view models back to this one: count changes refresh the drag hint,
    /// command-state changes re-check Delete All, drags into the converting list reuse the
    /// OpenFiles(string[]) import path, and the converted badge count is mirrored into
    /// ConvertedCount.
    /// </summary>
    public ConvertRootViewModel()
    {
        _convertingViewModel = new ConvertingViewModel();
        _convertingViewModel.ConvertListCountChangedAction = new Action(UpdateDragFileVisibility);
        _convertingViewModel.RelationCommandChangedNotifyAction = new Action(RelationCommandChangedNotifyActionHandler);
        _convertingViewModel.DragFilesAction = OpenFiles;

        _convertedViewModel = new ConvertedViewModel();
        _convertedViewModel.RelationCommandChangedNotifyAction = new Action(RelationCommandChangedNotifyActionHandler);
        _convertedViewModel.DotValueChanged = convertedCount => { ConvertedCount = convertedCount; };

        SubViewModels = new ObservableCollection<ConvertBaseViewModel>
        {
            _convertingViewModel,
            _convertedViewModel
        };

        CurrentSubViewModel = SubViewModels.FirstOrDefault();

        // Services come from the default Ioc container and may be null; with no config service,
        // _appConfig and _systemConfig stay null.
        _convertService = Ioc.Default.GetService<IConvertService>();
        _languageService = Ioc.Default.GetService<ILanguageService>();
        _registerService = Ioc.Default.GetService<IRegisterService>();
        _configManagerService = Ioc.Default.GetService<IConfigManagerService>();
        var appConfig = _configManagerService?.GetAppConfigModel();
        if (appConfig != null)
        {
            _appConfig = appConfig;
        }
        var sysyemConfig = _configManagerService?.GetSystemConfigModel();
        if (sysyemConfig != null)
        {
            _systemConfig = sysyemConfig;
        }

        // Without a convert service no events are subscribed, so no progress, history or
        // completion updates reach this view model.
        if (_convertService == null)
        {
            return;
        }

        _convertService.ConvertCreated += ConvertService_ConvertCreated;
        _convertService.ConvertAddFilesComplete += ConvertService_ConvertAddFilesComplete;
        _convertService.ConvertChanged += ConvertService_ConvertChanged;
    }

    private void RelationCommandChangedNotifyActionHandler()
    {
        DeleteAllCommand.NotifyCanExecuteChanged();
    }

    #endregion

    #region property

    /// <summary>
    /// Can be null when no log factory is registered, which is why every call goes through Logger?.
    /// </summary>
    private static readonly ILoggerService Logger =
        Ioc.Default.GetService<ILogFactoryService>()?.GetCurrentClassLogger()!;

    private readonly AppConfigModel? _appConfig;
    
    private readonly ConvertedViewModel _convertedViewModel;

    private readonly ConvertingViewModel _convertingViewModel;

    private readonly IConvertService _convertService;

    private readonly ILanguageService _languageService;

    private readonly IRegisterService _registerService;

    private readonly IConfigManagerService _configManagerService;

    /// <summary>
    /// Count shown on the converted tab's badge; setting it also raises a change for
    /// ConvertedCountFormatString.
    /// </summary>
    [ObservableProperty] 
    [NotifyPropertyChangedFor(nameof(ConvertedCountFormatString))]
    private int _convertedCount = 0;

    [ObservableProperty] private ConvertBaseViewModel? _currentSubViewModel;

    [ObservableProperty] private Visibility _dragFileVisibility = Visibility.Visible;

    /// <summary>
    /// Non-null only while the add-file dialog is open; it blocks a second dialog and tells the
    /// event handlers whether there is progress to show.
    /// </summary>
    private AddFileDialogContentView? _addFileDialogContent;

    /// <summary>
    /// Source paths that failed in the current import; cleared when an import starts and shown once
    /// the add-file dialog returns.
    /// </summary>
    private readonly List<string> _addFilesError = new();

    [ObservableProperty] private ObservableCollection<ConvertBaseViewModel> _subViewModels;

    /// <summary>
    /// Replaced on every import, so only the newest import can be cancelled when the dialog closes
    /// early.
    /// </summary>
    private CancellationTokenSource? _cancelTokenSource;
    private SystemConfigModel? _systemConfig;

    public string ConvertedCountFormatString 
    {
        get
        {
            // Caps the badge text: 42 gives "42", 150 gives "99+".
            if (ConvertedCount <= 99)
            {
                return ConvertedCount.ToString();
            }

            return "99+";
        }
    }

    #endregion

    #region command

    /// <summary>
    /// Clears only the list of the tab currently shown.
    /// </summary>
    [RelayCommand(CanExecute = nameof(CanDeleteAll))]
    private void DeleteAll()
    {
        if (CurrentSubViewModel?.ViewModelType == ViewModelType.ConvertingViewModel)
        {
            _convertingViewModel.DeleteAll();
        }

        if (CurrentSubViewModel?.ViewModelType == ViewModelType.ConvertedViewModel)
        {
            _convertedViewModel.DeleteAll();
        }

        DeleteAllCommand.NotifyCanExecuteChanged();
    }

    /// <summary>
    /// A null selection disables the command, a known tab enables it only when its list has items,
    /// and any other tab type falls through to enabled.
    /// </summary>
    private bool CanDeleteAll()
    {
        if (CurrentSubViewModel == null)
        {
            return false;
        }

        if (CurrentSubViewModel.ViewModelType == ViewModelType.ConvertingViewModel)
        {
            if (CurrentSubViewModel is ConvertingViewModel convertingViewModel)
            {
                return convertingViewModel.ConvertingList.Count > 0;
            }
        }

        if (CurrentSubViewModel.ViewModelType == ViewModelType.ConvertedViewModel)
        {
            if (CurrentSubViewModel is ConvertedViewModel convertedViewModel)
            {
                return convertedViewModel.ConvertedList.Count > 0;
            }
        }

        return true;
    }

    private void ConvertService_ConvertAddFilesComplete()
    {
        // Closes the add-file dialog 500 ms after the service reports the batch added; the close
        // and the visibility update are marshalled to the UI dispatcher.
        Task.Delay(500).ContinueWith(_ =>
        {
            // If no dialog is open by then, there is nothing to close.
            if (_addFileDialogContent == null)
            {
                return;
            }

            Application.Current.Dispatcher.Invoke(() =>
            {
                _addFileDialogContent?.DialogWindow.Close();
                UpdateDragFileVisibility();
            });
        });
    }

    private void ConvertService_ConvertChanged(Result<ConvertRecordModel> result, double progress)
    {
        // The count is read before the converting list handles the update, so a batch end is
        // detected only if tasks were waiting beforehand.
        var waitingConvertCount = this._convertingViewModel.WaitingConvertTasks.Count;
        _convertingViewModel.ConvertChanged(result, progress);
        if (result.Data.ConvertStatus == ConvertStatus.Success)
        {
            _convertedViewModel.AddHistoryItem(result.Data);
            // After this success the batch counts as done when the waiting list is now empty or
            // every entry in it has a final status (Fail, Failed, Cancel or Success). For example,
            // three waiting, this one succeeds and the other two failed, so the converted tab is
            // selected.
            bool batchTaskcomplete = waitingConvertCount != 0 && (_convertingViewModel.WaitingConvertTasks.Count == 0 || _convertingViewModel.WaitingConvertTasks.All(s => s.ConvertStatus is ConvertStatus.Fail or ConvertStatus.Success or ConvertStatus.Cancel or ConvertStatus.Failed));
            if (batchTaskcomplete == true)
            {
                CurrentSubViewModel = SubViewModels.FirstOrDefault(s => s.ViewModelType == ViewModelType.ConvertedViewModel);
            }
        }
        
    }

    /// <summary>
    /// Raised per created record; index is treated as the zero-based position in the batch.
    /// </summary>
    private void ConvertService_ConvertCreated(Result<ConvertRecordModel> result, int index)
    {
        _convertingViewModel.AddFile(result);

        UpdateAddFileDialogBoxProgress(result.Data, index);

        if (result.IsSuccess)
        {
            // Command state is re-checked on the UI dispatcher because the converting list has
            // grown.
            Application.Current.Dispatcher.Invoke(() => { DeleteAllCommand.NotifyCanExecuteChanged(); });
        }
        else
        {
            // Failed paths wait here until the add-file dialog returns and ShowAddFileError lists
            // them.
            if (result.Data.SourceFileAddress != null)
            {
                _addFilesError.Add(result.Data.SourceFileAddress);
            }
        }
    }

    /// <summary>
    /// Fills the configured URL template with three arguments: "jp/" when the language name is "ja"
    /// in any case (empty otherwise), the language name, and the edition value. A missing template
    /// is only logged, and any exception is logged and swallowed.
    /// </summary>
    private void GoToFeedback()
    {
        try
        {
            string? lang = _languageService?.GetCurrentLanguage()?.Name;
            string? url = _appConfig?.FeedbackUrl;
            var editionValue = _registerService?.Get_mt_edition();

            if (url != null)
            {
                url = string.Format(url, lang?.ToLower() == "ja" ? "jp/" : "", lang, editionValue);
                NetworkUtil.ProcessStartUrl(url);
            }
            else
            {
                Logger?.Error("feed back url is null.");
            }
        }
        catch (Exception ve)
        {
            Logger?.Error(ve.Message, ve);
        }
    }

    [RelayCommand]
    private void OpenFiles()
    {
        Logger?.Info("import files begin.");
        // Multi-select dialog with the importable-type filter; the chosen names are checked again
        // with FileOperation.IsImport.
        var fileNames = OpenDialog.Instance.OpenFiles(
            Translation._("Import Media"),
            FileOperation.GetFilter(),
            true);
        if (fileNames.Any() == false)
        {
            Logger?.Info($"import files count:{fileNames.Count()}");
            return;
        }

        fileNames = fileNames.Where(FileOperation.IsImport).ToArray();
        OpenFiles(fileNames);
    }

    /// <summary>
    /// Shared import path for the file dialog and drag-and-drop. An empty array still clears the
    /// previous errors but creates no cancellation source and shows no dialog.
    /// </summary>
    public void OpenFiles(string[] fileNames)
    {
        _addFilesError.Clear();
        if (fileNames.Any() == false)
        {
            return;
        }

        _cancelTokenSource = new CancellationTokenSource();
        _convertingViewModel.OpenFiles(fileNames, _cancelTokenSource.Token);

        ShowAddFileDialogBox(fileNames.Length);
        Logger?.Info($"import files count:{fileNames.Count()} finished.");
    }

    [RelayCommand]
    private void SelectFolder()
    {
        Logger?.Info($"import files by select folder begin.");
        var folderPath = OpenDialog.Instance.SelectFolder(string.Empty, string.Empty);
        if (string.IsNullOrWhiteSpace(folderPath))
        {
            return;
        }

        _addFilesError.Clear();

        _cancelTokenSource = new CancellationTokenSource();
        // Returns how many files were queued from the folder; zero shows no dialog.
        var count = _convertingViewModel.SelectFolder(folderPath, _cancelTokenSource.Token);
        if (count == 0)
        {
            return;
        }

        ShowAddFileDialogBox(count);
        Logger?.Info($"import files count:{count} by select folder finished.");
    }

    private void ShowAddFileDialogBox(int fileCount)
    {
        // Only one add-file dialog at a time; an import started while it is open adds files
        // without opening another.
        if (_addFileDialogContent != null)
        {
            return;
        }

        _addFileDialogContent = new AddFileDialogContentView(new AddFileDialogContentViewModel());

        _addFileDialogContent.ViewModel.FileCount = fileCount;

        _addFileDialogContent.ViewModel.DisplayName = Translation._("Add File");

        Application.Current.ShowDialog(_addFileDialogContent, "AddFilesWindowStyle");
        // After ShowDialog returns, fewer added files than expected means the import had not
        // finished, for example 4 of 10, so the rest is cancelled after 50 ms.
        if (_addFileDialogContent.ViewModel.FileCount != _addFileDialogContent.ViewModel.AddFileCount)
        {
            _cancelTokenSource?.CancelAfter(50);
        }

        if (CurrentSubViewModel?.ViewModelType != ViewModelType.ConvertingViewModel)
        {
            CurrentSubViewModel = _convertingViewModel;
        }

        // Cleared before the error dialog so later events no longer write to the closed dialog.
        _addFileDialogContent = null;
        if (_addFilesError.Any())
        {
            ShowAddFileError(_addFilesError);
        }
    }

    private void ShowAddFileError(List<string> fileErrors)
    {
        var addFilesErrorViewModel = new AddFilesErrorContentViewModel(fileErrors);
        var view = new AddFilesErrorViewContent(addFilesErrorViewModel);
        // A Yes result, from the dialog's feedback command, opens the feedback page.
        if (Application.Current.ShowDialog(view, "AddFileErrorWindowStyle") == DialogResult.Yes)
        {
            GoToFeedback();
        }
    }

    [RelayCommand]
    private void TabSelectionChanged()
    {
        UpdateDragFileVisibility();
        // History is reloaded each time the converted tab is shown.
        if (CurrentSubViewModel?.ViewModelType == ViewModelType.ConvertedViewModel)
        {
            _convertedViewModel.Refresh();
        }

        DeleteAllCommand.NotifyCanExecuteChanged();
    }

    private void UpdateDragFileVisibility()
    {
        // The drag hint shows only on an empty converting tab; with no tab selected the value is
        // left as it was.
        switch (CurrentSubViewModel?.ViewModelType)
        {
            case ViewModelType.ConvertingViewModel:
                DragFileVisibility = _convertingViewModel.ConvertingList.Count == 0
                    ? Visibility.Visible
                    : Visibility.Collapsed;
                break;
            case ViewModelType.ConvertedViewModel:
                DragFileVisibility = Visibility.Collapsed;
                break;
        }
    }


    private void UpdateAddFileDialogBoxProgress(ConvertRecordModel convertRecord, int index)
    {
        if (_addFileDialogContent == null)
        {
            return;
        }

        // Index 3 gives 4 added, so the dialog reads "4/FileCount".
        var addedCount = index + 1;
        _addFileDialogContent.ViewModel.FileName =
            Path.GetFileName(convertRecord.SourceFileAddress);

        _addFileDialogContent.ViewModel.AddFileCount = addedCount;
    }

    #endregion
}
