/*
 * View model for the conversion list. The conversion service reports new records through AddFile
 * and status or progress through ConvertChanged, while user commands call back into the service to
 * convert, cancel and delete. Two collections are kept: ConvertingList holds every task shown, and
 * WaitingConvertTasks holds the current batch, including tasks already converting.
 * UpdateBatchConvertProgress recomputes the batch label, value and IsBatch after most changes, and
 * clears the batch once every member has finished. The export path and encode format are loaded
 * from the settings service at construction, saved back when the user changes them, and pushed
 * onto every task that is not converting.
 */
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Controls;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.DependencyInjection;
using CommunityToolkit.Mvvm.Input;
using SolreVio.Common.Helpers;
using SolreVio.ConfigService.Interfaces;
using SolreVio.Controls;
using SolreVio.Controls.DialogBox;
using SolreVio.Controls.DialogWindow.Extensions;
using SolreVio.Convert.Models;
using SolreVio.Convert.Models.Audio;
using SolreVio.Convert.Models.EnumTypes;
using SolreVio.Convert.Models.Video;
using SolreVio.Convert.Services.Extensions;
using SolreVio.Convert.Services.Interfaces;
using SolreVio.Convert.ViewModels.DialogBoxs;
using SolreVio.Convert.Views.DialogBoxs;
using SolreVio.Core.Wpf;
using SolreVio.Extensions;
using SolreVio.GAService.Interfaces;
using SolreVio.LogService.Interfaces;
using SolreVio.Models.Configs;
using SolreVio.Models.Convert;
using SolreVio.Models.Enums;
using SolreVio.WorkingStatusService.ITF;
using SolreVio.WorkingStatusService.Models;
using Newtonsoft.Json;
using Application = System.Windows.Application;

namespace SolreVio.Convert.ViewModels;

public partial class ConvertingViewModel : ConvertBaseViewModel
{
    /// <summary>
    /// Set once by the static constructor and null when no log factory is registered, so every use
    /// goes through the null-conditional operator.
    /// </summary>
    private static readonly ILoggerService Logger;

    /// <summary>
    /// 批量进度text
    /// </summary>
    [ObservableProperty]
    private string _batchProgressLabelText;

    /// <summary>
    /// 批量转换进度条
    /// </summary>
    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(BatchProgressText))]
    private double _batchProgressValue;

    /// <summary>
    /// 转换列表
    /// </summary>
    [ObservableProperty]
    private ObservableCollection<MediaConvertTaskBaseModel> _convertingList = new();

    /// <summary>
    /// 转换列表页面可见性
    /// </summary>
    [ObservableProperty]
    private Visibility _convertingViewVisibility = Visibility.Collapsed;

    /// <summary>
    /// 导出路径集合
    /// </summary>
    [ObservableProperty]
    private ObservableCollection<ExportPathItemModel> _exportPaths = new();

    /// <summary>
    /// 是否批量按钮转换中
    /// </summary>
    [ObservableProperty]
    private bool _isBatch;
    /// <summary>
    /// Static, so one lock object is shared by every instance; it guards _isShowNoSpaceMessage so
    /// that concurrent failure reports show the no-space warning only once.
    /// </summary>
    private static readonly object SyncLockHelper = new();

    /// <summary>
    /// 是否显示内存不足的提示语
    /// </summary>
    private bool _isShowNoSpaceMessage;

    /// <summary>
    /// 选中格式
    /// </summary>
    [ObservableProperty]
    private EncodeFormatItemModel _selectExportFormatItem;

    /// <summary>
    /// 选中导出地址
    /// </summary>
    [ObservableProperty]
    private ExportPathItemModel _selectExportPathItem;

    /// <summary>
    /// 等待转换任务(包括转换中的任务)
    /// </summary>
    [ObservableProperty]
    private List<MediaConvertTaskBaseModel> _waitingConvertTasks = new();

    /// <summary>
    /// Resolved from the service locator in the constructor; any of them can be null, which is why
    /// each call on them is null-conditional and is skipped when the service is missing.
    /// </summary>
    private readonly IConfigManagerService _configManager;
    private readonly IConvertService _convertService;
    private readonly IConvertSettingService _convertSettingService;
    private readonly IGAService _gAService;
    private readonly IWorkingStatusService _workingStatusService;

    public string ConvertNote => _("Convert");
    public string SourceNote => _("Source:");
    public string DeleteNote => _("Delete");
    public string DeleteAllNote => _("Delete All");
    public string CancelNote => _("Cancel");
    public string ConvertFailedNote => _("Failed");
    public string ConvertSuccessNote => _("Success");
    public string ConvertWaitingNote => _("Waiting");

    /// <summary>
    /// 转换任务集合
    /// </summary>
    public ObservableCollection<MediaConvertTaskBaseModel> ConvertTaskBaseModels { get; } = new();

    /// <summary>
    /// Runs before the first instance is built, so Logger is ready for the constructor and for
    /// every later method.
    /// </summary>
    static ConvertingViewModel()
    {
        Logger = Ioc.Default.GetService<ILogFactoryService>()?.GetCurrentClassLogger();
    }

    /// <summary>
    /// The services are resolved first because LoadExportPaths and LoadExportConfigItem read from
    /// _convertSettingService. The collection handler is attached after loading, and the exit hook
    /// is registered last.
    /// </summary>
    public ConvertingViewModel()
    {
        _configManager = Ioc.Default.GetService<IConfigManagerService>();
        _convertService = Ioc.Default.GetService<IConvertService>();
        _convertSettingService = Ioc.Default.GetService<IConvertSettingService>();
        _gAService = Ioc.Default.GetService<IGAService>();
        _workingStatusService = Ioc.Default.GetService<IWorkingStatusService>();
        LoadExportPaths();
        LoadExportConfigItem();
        ConvertingList.CollectionChanged += ConvertingList_CollectionChanged;
        // On exit every pending batch task is cancelled, so no working-status entry is left in the
        // waiting or working state.
        _workingStatusService?.AddExitAction(ApplicationExitedAction);
    }

    /// <summary>
    /// Cancels each task still in the batch when the application exits. An exception is logged and
    /// swallowed so that it does not interrupt the exit sequence.
    /// </summary>
    private void ApplicationExitedAction()
    {
        try
        {
            Logger?.Info("convert module application exited begin.");
            // A copy is taken because DoCancelConvert removes each task from WaitingConvertTasks,
            // and enumerating the live list while it shrinks would throw.
            var waitingTasks = WaitingConvertTasks.ToList();
            foreach (var convertTask in waitingTasks)
            {
                DoCancelConvert(convertTask);
            }

            Logger?.Info("convert module application exited success.");
        }
        catch (Exception e)
        {
            Logger?.Error("convert module application exited error.", e);
        }
    }

    /// <summary>
    /// 进度snackBar 格式
    /// </summary>
    public string BatchProgressFormatString => _("Convert All ({0}/{1})");

    /// <summary>
    /// 批量进度text
    /// </summary>
    public string BatchProgressText => $"{BatchProgressValue:P2}";

    /// <summary>
    /// 添加任务后触发
    /// </summary>
    public Action ConvertListCountChangedAction { get; set; }

    /// <summary>
    /// 拖进转换文件
    /// </summary>
    public Action<string[]> DragFilesAction { get; set; }

    public override string Title => _("Converting");
    public override ViewModelType ViewModelType => ViewModelType.ConvertingViewModel;

    #region 取消转换

    /// <summary>
    /// 转换任务取消命令
    /// </summary>
    /// <param name="convertTaskBaseModel"></param>
    [RelayCommand]
    private void CancelConvert(MediaConvertTaskBaseModel convertTaskBaseModel)
    {
        // Nothing is cancelled unless the user confirms the question box.
        var result = Application.Current.ShowSolrevioMessgeBox(_("Are you sure you want to cancel conversion?"), SolrevioMessgeType.Question, true);

        if (!result) return;

        DoCancelConvert(convertTaskBaseModel);
    }

    [RelayCommand]
    private void CancelConvertAll()
    {
        var result = Application.Current.ShowSolrevioMessgeBox(_("Are you sure you want to cancel conversion?"), SolrevioMessgeType.Question, true);

        if (!result) return;

        // Only Converting and Waiting tasks are passed on, since DoCancelConvert ignores every
        // other status anyway.
        var cancelTasks = WaitingConvertTasks.Where(s => s.ConvertStatus is ConvertStatus.Converting or ConvertStatus.Waiting).ToList();

        if (cancelTasks.Any())
        {
            foreach (var model in cancelTasks)
            {
                DoCancelConvert(model);
            }
        }

        // Clearing drops finished members as well, so the following progress update shows 0/0 and
        // sets IsBatch to false.
        WaitingConvertTasks.Clear();
        UpdateBatchConvertProgress();
    }

    /// <summary>
    /// Called when a task completes. When the system setting ConvertedIsDel is on, the task is
    /// taken off the visible list and its record is deleted with false, which keeps the converted
    /// file on disk.
    /// </summary>
    private void CheckAndRemoveFromConvertingList(MediaConvertTaskBaseModel mediaConvertTask)
    {
        var config = _configManager?.GetSystemConfigModel();
        if (config is null) return;

        if (config.ConvertedIsDel)
        {
            // The list is bound to the view, so the removal is marshalled onto the UI thread.
            Application.Current.Dispatcher.Invoke(() =>
            {
                if (ConvertingList.Contains(mediaConvertTask))
                {
                    ConvertingList.Remove(mediaConvertTask);
                    var removeItem = mediaConvertTask.BaseConvertToConvertRecordModel();
                    if (removeItem != null) _convertService?.DeleteRecord(false, removeItem);
                }
            });
        }

        // Runs whether or not the removal happened, so the panel also collapses when the list was
        // already empty.
        if (!ConvertingList.Any())
        {
            ConvertingViewVisibility = Visibility.Collapsed;
        }
    }

    /// <summary>
    /// Removing a completed task shrinks the batch total. For example, in a batch of 3 where one
    /// task completes and is removed, the label goes from 0/3 to 0/2 instead of 1/3.
    /// </summary>
    private void CheckAndRemoveFromWaitingConvertList(MediaConvertTaskBaseModel mediaConvertTask)
    {
        var config = _configManager?.GetSystemConfigModel();
        if (config is null) return;

        if (config.ConvertedIsDel)
        {
            WaitingConvertTasks.Remove(mediaConvertTask);
        }
    }

    /// <summary>
    /// Deleting counts as still active here, although UpdateBatchConvertProgress treats it as
    /// finished when deciding to clear the batch.
    /// </summary>
    private void CheckIsBatchStatus()
    {
        IsBatch = WaitingConvertTasks.Any(c => c.ConvertStatus is ConvertStatus.None or ConvertStatus.Converting or ConvertStatus.Waiting or ConvertStatus.Deleting);
    }

    #endregion

    #region 转换

    /// <summary>
    /// 按钮 转换任务命令
    /// </summary>
    /// <param name="convertTaskBaseModel"></param>
    [RelayCommand]
    private void Convert(MediaConvertTaskBaseModel convertTaskBaseModel)
    {
        // The source file check comes first; a null model fails it and gets the file-missing
        // warning before the null check below is reached.
        if (!CheckSourceFileIsExisted(convertTaskBaseModel)) return;

        if (!CheckExportFileDirHasPermission(convertTaskBaseModel)) return;

        if (convertTaskBaseModel is null) return;

        // If a task with the same Id is already in the batch, it is cancelled and replaced, so
        // each Id appears in the batch once.
        var waitingConvertTask = WaitingConvertTasks.FirstOrDefault(s => s.Id == convertTaskBaseModel.Id);
        if (waitingConvertTask is not null)
        {
            DoCancelConvert(waitingConvertTask);
            WaitingConvertTasks.Remove(waitingConvertTask);
        }
        WaitingConvertTasks.Add(convertTaskBaseModel);
        DoConvertHandler(convertTaskBaseModel);
        // Runs after queuing so that the label counts the newly added task.
        UpdateBatchConvertProgress();
        _gAService?.AddRecord("convert");
    }

    /// <summary>
    /// Takes the folder from the record's export path. An empty or missing path returns false
    /// without a message, and an existing folder that cannot be read and written shows a warning.
    /// </summary>
    private bool CheckExportFileDirHasPermission(MediaConvertTaskBaseModel convertTaskBaseModel)
    {
        var convertTask = convertTaskBaseModel?.BaseConvertToConvertRecordModel();
        var exportDir = Path.GetDirectoryName(convertTask?.ExportFilePath);
        if (string.IsNullOrEmpty(exportDir)) return false;

        if (!FileSystem.FolderHasReadAndWritePermission(exportDir))
        {
            Application.Current.ShowSolrevioMessgeBox(_("Unable to save to the selected path. Please check your permissions or choose a different location."), SolrevioMessgeType.Warning);
            return false;
        }

        return true;
    }

    /// <summary>
    /// Returns false and shows a warning when the record has no source path or the file is not on
    /// disk.
    /// </summary>
    private bool CheckSourceFileIsExisted(MediaConvertTaskBaseModel convertTaskBaseModel)
    {
        var convertTask = convertTaskBaseModel?.BaseConvertToConvertRecordModel();
        var sourceFileAddress = convertTask?.SourceFileAddress;
        if (string.IsNullOrEmpty(sourceFileAddress) || !File.Exists(sourceFileAddress))
        {
            Application.Current.ShowSolrevioMessgeBox(_("File does not exist."), SolrevioMessgeType.Warning);
            return false;
        }

        return true;
    }

    /// <summary>
    /// 转换后执行后续操作
    /// </summary>
    private void ConvertAfterHandler()
    {
        // Nothing happens while any task in the list is still busy or has failed; a single Failure
        // entry stops the shutdown, sleep or exit action from running.
        if (ConvertingList.Any(s => s.ConvertStatus is ConvertStatus.Converting or ConvertStatus.Waiting or ConvertStatus.Failure or ConvertStatus.Deleting))
        {
            return;
        }

        var config = _configManager?.GetSystemConfigModel();
        if (config is null) return;

        switch (config.ConvertedAfterActionType)
        {
            case ConvertedAfterActionTypeDao.None: break;
            case ConvertedAfterActionTypeDao.Shutdown:
                // Asks the system shutdown command to power off after a 10-second delay.
                ProcessHelper.Instance.Start("shutdown", "-s -t 10");
                break;
            case ConvertedAfterActionTypeDao.Sleep:
                // Suspends the machine, with the force and disable-wake-events arguments both set
                // to true.
                System.Windows.Forms.Application.SetSuspendState(System.Windows.Forms.PowerState.Suspend, true, true);
                break;
            case ConvertedAfterActionTypeDao.Exit:
                // Ends the process at once with exit code 0.
                Environment.Exit(0);
                break;
            default:
                // Any value outside the four handled cases throws.
                throw new ArgumentOutOfRangeException();
        }
    }

    /// <summary>
    /// 转换所有任务命令
    /// </summary>
    [RelayCommand]
    private void ConvertAll()
    {
        // The batch is reset before any checks, so the label shows 0/0 even when nothing turns out
        // to be eligible.
        _gAService?.AddRecord("convertall");
        WaitingConvertTasks.Clear();
        BatchProgressValue = 0;
        BatchProgressLabelText = string.Format(BatchProgressFormatString, 0, 0);
        // Tasks that are already Waiting or Converting are left out, so a running conversion is
        // not restarted by Convert All.
        var tasks = ConvertingList.Where(s => s.ConvertStatus is ConvertStatus.None or ConvertStatus.Failure or ConvertStatus.Completed or ConvertStatus.Deleting or ConvertStatus.Cancel).ToList();
        if (!tasks.Any()) return;

        var exportPath = (tasks?.FirstOrDefault()?.BaseConvertToConvertRecordModel())?.ExportFilePath;
        if (exportPath is null) return;

        // Only the first task's export folder goes through the permission check that can stop the
        // whole batch.
        var firstExportDir = Path.GetDirectoryName(tasks.FirstOrDefault().BaseConvertToConvertRecordModel().ExportFilePath);
        if (!PermissionDetection.CheckFolderPermissionAndNotify(firstExportDir)) return;

        // Every status is reset to None, so UpdateBatchConvertProgress counts no task as finished
        // and IsBatch stays true. For example, 5 tasks give the label 0/5.
        tasks.ForEach(s => s.ConvertStatus = ConvertStatus.None);
        WaitingConvertTasks.AddRange(tasks);
        BatchProgressValue = 0;
        BatchProgressLabelText = string.Format(BatchProgressFormatString, 0, tasks.Count);
        IsBatch = true;
        UpdateBatchConvertProgress();

        // This query is lazy and runs after the reset, so every selected task passes it.
        var batchTasks = tasks.Where(c => c.ConvertStatus is ConvertStatus.None or ConvertStatus.Completed or ConvertStatus.Deleting or ConvertStatus.Cancel);
        var isShowNoPermission = false;
        var isSourceFileNoExist = false;
        foreach (var convertTask in batchTasks)
        {
            // The two flags only make sure each kind of warning is shown once per batch;
            // DoConvertHandler is still called for every task whatever the check results.
            if (!isShowNoPermission && !CheckExportFileDirHasPermission(convertTask))
            {
                isShowNoPermission = true;
            }

            if (!isSourceFileNoExist && !CheckSourceFileIsExisted(convertTask))
            {
                isSourceFileNoExist = true;
            }

            DoConvertHandler(convertTask);
        }
    }

    /// <summary>
    /// 转换队列变动
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void ConvertingList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
    {
        // Raised for every add, remove or reset of the list, so listeners can update views that
        // depend on its count.
        ConvertListCountChangedAction?.Invoke();
    }

    /// <summary>
    /// 执行取消转换
    /// </summary>
    /// <param name="convertTaskBaseModel"></param>
    private void DoCancelConvert(MediaConvertTaskBaseModel convertTaskBaseModel)
    {
        // Only Waiting or Converting tasks are cancelled; for any other status, or a null model,
        // the method does nothing.
        if (convertTaskBaseModel is not { ConvertStatus: ConvertStatus.Waiting or ConvertStatus.Converting }) return;

        if (convertTaskBaseModel.SourceFileType == FileType.Audio)
        {
            if (convertTaskBaseModel is AudioConvertTaskModel audioConvertTask)
            {
                var convertRecord = audioConvertTask.ConvertToConvertRecordModel();
                _convertService?.CancelConvert(convertRecord);
            }
        }
        else if (convertTaskBaseModel.SourceFileType == FileType.Video)
        {
            if (convertTaskBaseModel is VideoConvertTaskModel videoConvertTask)
            {
                var convertRecord = videoConvertTask.ConvertToConvertRecordModel();
                _convertService?.CancelConvert(convertRecord);
            }
        }

        // The timer stops and the work is marked finished whether or not the service call above ran.
        convertTaskBaseModel.ConvertTimer.Stop();
        var model = convertTaskBaseModel.ConvertToWorkingStatusModel(WorkingStatus.Finish);
        if (model is not null) _workingStatusService?.ChangeWorkingStatus(model.WorkId, model.Status);

        // Deleting marks the task as cancelled. ConvertAll picks such tasks up again, and
        // UpdateBatchConvertProgress treats them as finished.
        convertTaskBaseModel.ConvertStatus = ConvertStatus.Deleting;

        // Once the task is out of the batch, ConvertChanged ignores any later status update for
        // it, so the Deleting state is not overwritten.
        if (WaitingConvertTasks.Contains(convertTaskBaseModel)) WaitingConvertTasks.Remove(convertTaskBaseModel);
        UpdateBatchConvertProgress();
    }

    #endregion

    #region 执行转换

    /// <summary>
    /// 执行转换
    /// </summary>
    private void DoConvertHandler(MediaConvertTaskBaseModel convertTaskBaseModel)
    {
        // Queues one task with the service and moves it to Waiting. The service then reports
        // Converting, Completed or Failure later through ConvertChanged.
        if (convertTaskBaseModel is null) return;

        // The flag is read without the lock and reset inside it. Resetting it lets a new no-space
        // failure show its warning again.
        if (_isShowNoSpaceMessage)
        {
            lock (SyncLockHelper)
            {
                _isShowNoSpaceMessage = false;
            }
        }

        // Progress is reset so that batch progress does not count the previous run's value.
        convertTaskBaseModel.ConvertProgress = 0;
        if (convertTaskBaseModel.SourceFileType == FileType.Video)
        {
            // The cast follows SourceFileType, so the model's runtime type must match the reported
            // file type.
            var videoConvertTask = (VideoConvertTaskModel)convertTaskBaseModel;
            var convertTask = videoConvertTask.ConvertToConvertRecordModel();
            _convertService?.Convert(convertTask);
            // The token source and task id are taken from the record the service was given, so the
            // task refers to the job just queued.
            convertTaskBaseModel.ConvertCancellationSource = convertTask.CancellationTokenSource;
            convertTaskBaseModel.TaskId = convertTask.TaskId;
            _gAService?.AddRecord("converttovideo");
        }
        else if (convertTaskBaseModel.SourceFileType == FileType.Audio)
        {
            var audioConvertTask = (AudioConvertTaskModel)convertTaskBaseModel;
            var convertTask = audioConvertTask.ConvertToConvertRecordModel();
            _convertService?.Convert(convertTask);
            convertTaskBaseModel.ConvertCancellationSource = convertTask.CancellationTokenSource;
            convertTaskBaseModel.TaskId = convertTask.TaskId;
            _gAService?.AddRecord("converttoaudio");
        }

        // A task of any other file type gets no service call but is still marked Waiting and
        // pushed as working.
        convertTaskBaseModel.ConvertStatus = ConvertStatus.Waiting;
        convertTaskBaseModel.ConvertSeconds = 0;

        var workingStatusModel = convertTaskBaseModel.ConvertToWorkingStatusModel(WorkingStatus.Waiting);
        if (workingStatusModel is not null) _workingStatusService?.PushWorking(workingStatusModel);
    }

    /// <summary>
    /// 删除转换任务
    /// </summary>
    /// <param name="mediaConvertTask"></param>
    /// <param name="isDeleteLocalFile"></param>
    private void DoDeleteConvertTask(MediaConvertTaskBaseModel mediaConvertTask, bool isDeleteLocalFile = false)
    {
        if (mediaConvertTask is null)
        {
            Logger?.Debug("delete convert task,task is null.");
            return;
        }

        Logger?.Info($"delete convert task history id:{mediaConvertTask.Id} begin.");
        var convertRecordModel = mediaConvertTask.BaseConvertToConvertRecordModel();
        if (convertRecordModel is null) return;

        _convertService?.DeleteRecord(isDeleteLocalFile, convertRecordModel);

        var deleteItem = ConvertingList.FirstOrDefault(d => d.Id == convertRecordModel.Id);
        if (deleteItem is not null)
        {
            ConvertingList.Remove(deleteItem);
            WaitingConvertTasks.RemoveAll(s => s.Id == deleteItem.Id);
        }

        mediaConvertTask.ConvertTimer.Stop();
        var workingStatus = mediaConvertTask.ConvertToWorkingStatusModel(WorkingStatus.Finish);
        if (workingStatus is not null)
            _workingStatusService?.ChangeWorkingStatus(workingStatus.WorkId, workingStatus.Status);
        ConvertingViewVisibility = ConvertingList.Any() ? Visibility.Visible : Visibility.Collapsed;

        Logger?.Info($"delete converting history id:{convertRecordModel.Id} finished.");
    }
    #endregion

    #region 打开共用

    /// <summary>
    /// 选择导出地址变化
    /// </summary>
    /// <param name="args"></param>
    [RelayCommand]
    private void ExportPathSelectionChanged(SelectionChangedEventArgs args)
    {
        // Events with no added item, such as the selection being cleared, are ignored.
        if (args.AddedItems.Count == 0) return;

        // Choosing the Customize entry opens a folder picker instead of selecting a path directly.
        if (SelectExportPathItem?.Type == ModelPathType.Customize)
        {
            var path = OpenDialog.Instance.SelectFolder(string.Empty, string.Empty);
            if (string.IsNullOrWhiteSpace(path))
            {
                // On a cancelled picker the previously selected entry, taken from the event's
                // removed items, is selected again.
                if (args.RemovedItems[0] is ExportPathItemModel pathModel)
                    SelectExportPathItem = pathModel;
                return;
            }

            if (!FileSystem.FolderHasReadAndWritePermission(path))
            {
                Application.Current.ShowSolrevioMessgeBox(_("Unable to save to the selected path. Please check your permissions or choose a different location."), SolrevioMessgeType.Warning);
                if (args.RemovedItems[0] is ExportPathItemModel pathModel)
                    SelectExportPathItem = pathModel;

                return;
            }

            var serviceModel = _convertSettingService?.AddCustomExportPath(path);
            if (serviceModel is null) return;

            var item = serviceModel.ConvertToExportPathItemModel();
            // A folder that is already listed is reused, so the same path is never added twice.
            var oldPathItem = ExportPaths.FirstOrDefault(s => s?.ExportPath == item?.ExportPath);
            if (oldPathItem is null)
            {
                // The new path goes before the current last entry. For example, with 3 entries it
                // is inserted at index 2.
                var index = ExportPaths.Count - 1;
                ExportPaths.Insert(index, item);
                SelectExportPathItem = item;
            }
            else
                SelectExportPathItem = oldPathItem;
        }

        // The selection is saved in both services, and then every task is pointed at the new
        // folder.
        var exportPathModel = SelectExportPathItem?.ConvertToExportPathServiceModel();
        if (exportPathModel is not null)
        {
            _convertSettingService?.SetExportPathItem(exportPathModel);
            _convertService?.SetExportPath(exportPathModel);
        }

        foreach (var convertTask in ConvertingList)
        {
            // Tasks that are converting are skipped inside UpdateConvertTaskExportPath, and so are
            // all tasks when the path model is null.
            UpdateConvertTaskExportPath(convertTask, exportPathModel);
        }
    }
    #endregion

    /// <summary>
    /// 是否编辑
    /// </summary>
    [RelayCommand]
    private void IsEdit(MediaConvertTaskBaseModel convertTaskBaseModel)
    {
        // Puts only one task into edit mode. Converting tasks cannot be edited, and the current
        // name is saved so ExportFileNameChanged can restore it.
        if (convertTaskBaseModel is null) return;

        if (convertTaskBaseModel.ConvertStatus == ConvertStatus.Converting) return;

        foreach (var item in ConvertingList)
        {
            if (item.Id == convertTaskBaseModel.Id)
            {
                item.BeforeEditTargetFileName = convertTaskBaseModel.GetTargetFileName();
                item.IsEdit = true;
            }
            else
            {
                item.IsEdit = false;
            }
        }
    }

    /// <summary>
    /// 加载转换设置
    /// </summary>
    private void LoadExportConfigItem()
    {
        var exportPlatformConfig = _convertSettingService?.GetExportConfigPlatformItem();
        // The platform item from settings is copied into an EncodeFormatItemModel for the format
        // selector.
        SelectExportFormatItem = exportPlatformConfig.Copy<EncodeFormatItemModel>();
    }

    /// <summary>
    /// 加载导出地址
    /// </summary>
    private void LoadExportPaths()
    {
        // Null entries are skipped. The saved default is then matched by Id, and the selection
        // stays null when no entry has that Id.
        var exportPaths = _convertSettingService?.GetExportPaths();
        if (exportPaths is not null)
        {
            foreach (var exportPath in exportPaths)
            {
                if (exportPath is null) continue;
                var item = exportPath.ConvertToExportPathItemModel();
                ExportPaths.Add(item);
            }
        }

        var defaultItem = _convertSettingService?.GetExportPathItem();
        SelectExportPathItem = ExportPaths.FirstOrDefault(s => s?.Id == defaultItem?.Id);
    }

    /// <summary>
    /// 更新转换任务导出配置
    /// </summary>
    /// <param name="mediaConvertTask"></param>
    /// <param name="exportConfigPlatform"></param>
    private void UpdateConvertTaskExportConfig(MediaConvertTaskBaseModel mediaConvertTask, ExportConfigPlatformItemModel exportConfigPlatform)
    {
        // Tasks that are converting keep their current format. For the others, the service record,
        // the shown format and the target info are all updated.
        if (mediaConvertTask.ConvertStatus == ConvertStatus.Converting) return;

        var convertTask = mediaConvertTask.BaseConvertToConvertRecordModel();
        if (convertTask is null) return;

        _convertService?.SetExportConfigPlatformItem(convertTask, exportConfigPlatform);
        mediaConvertTask.EncodeFormatModel = exportConfigPlatform.ConvertToEncodeFormatItemModel();
        mediaConvertTask.UpdateMediaConvertTaskTargetInfo(convertTask);
    }

    /// <summary>
    /// 更新转换任务导出地址
    /// </summary>
    /// <param name="mediaConvertTask"></param>
    /// <param name="exportPathModel"></param>
    private void UpdateConvertTaskExportPath(MediaConvertTaskBaseModel mediaConvertTask, ExportPathModel exportPathModel)
    {
        // Tasks that are converting, and calls with a null path, are ignored; the target info is
        // rebuilt from the record after its path is recomputed.
        if (mediaConvertTask.ConvertStatus == ConvertStatus.Converting || exportPathModel is null) return;
        mediaConvertTask.ExportPathModel = exportPathModel.ConvertToExportPathItemModel();
        var convertTask = mediaConvertTask.BaseConvertToConvertRecordModel();
        if (convertTask is null) return;

        convertTask.SetConvertPath(false);
        mediaConvertTask.UpdateMediaConvertTaskTargetInfo(convertTask);
    }

    /// <summary>
    /// 修改转换记录状态
    /// </summary>
    /// <param name="mediaConvertTaskBaseModel"></param>
    /// <param name="workingStatus"></param>
    private void UpdateWorkingStatus(MediaConvertTaskBaseModel mediaConvertTaskBaseModel, WorkingStatus workingStatus)
    {
        // Nothing is sent when the task gives no working-status model.
        var workingStatusModel = mediaConvertTaskBaseModel.ConvertToWorkingStatusModel(workingStatus);
        if (workingStatusModel is not null) _workingStatusService?.ChangeWorkingStatus(workingStatusModel.WorkId, workingStatusModel.Status);
    }

    /// <summary>
    /// 新增转换任务
    /// </summary>
    /// <param name="result"></param>
    public void AddFile(Result<ConvertRecordModel> result)
    {
        // Failed results are dropped without a message.
        if (!result.IsSuccess) return;

        var convertRecordModel = result.Data;
        var convertTaskBaseModel = convertRecordModel.ConvertToMediaConvertTaskBaseModel();
        if (convertTaskBaseModel is null) return;
        // The delete commands are placed on each task so its item template can run them.
        convertTaskBaseModel.DeleteAllCommand = DeleteAllCommand;
        convertTaskBaseModel.DeleteItemCommand = DeleteConvertTaskCommand;
        // The list is bound to the view, so the item is added on the UI thread.
        Application.Current.Dispatcher.Invoke(() =>
        {
            ConvertingList.Add(convertTaskBaseModel);
            ConvertingViewVisibility = ConvertingList.Any() ? Visibility.Visible : Visibility.Collapsed;
        });
    }

    /// <summary>
    /// 转换状态或进度修改 
    /// </summary>
    /// <param name="result"></param>
    /// <param name="progress"></param>
    public void ConvertChanged(Result<ConvertRecordModel> result, double progress)
    {
        // Progress is expected between 0 and 1; a larger value is logged as an error but still
        // applied, and a negative value leaves the previous progress unchanged.
        if (result.Data is null) return;
        if (progress > 1)
        {
            Logger?.Error($"convert task id:{result.Data.Id} progress:{progress} convert status:{result.Data.ConvertStatus.ToString()}");
        }

        #region 转换状态

        var convertTask = ConvertingList.FirstOrDefault(c => c.Id == result.Data.Id);
        if (convertTask is null)
        {
            return;
        }

        // Task and process ids are updated even for tasks outside the batch; a process id of zero
        // or less is ignored.
        convertTask.TaskId = result.Data.TaskId;
        if (result.Data.ProcessId > 0)
        {
            convertTask.ProcessId = result.Data.ProcessId;
        }

        // Status changes are applied only to batch members, so updates for cancelled or deleted
        // tasks are ignored.
        if (!WaitingConvertTasks.Contains(convertTask))
        {
            return;
        }

        convertTask.ConvertStatus = result.Data.ConvertStatus;
        if (result.Data.ConvertStatus == ConvertStatus.Converting)
        {
            // The timer is started only once, on the first Converting update.
            if (!convertTask.ConvertTimer.Enabled)
            {
                convertTask.ConvertTimer.Start();
                Logger?.Debug($"convert task id:{convertTask.Id} target filename:{convertTask.GetTargetFileName()} timer start.");
            }

            if (progress >= 0)
            {
                convertTask.ConvertProgress = progress;
            }

            UpdateWorkingStatus(convertTask, WorkingStatus.Working);
        }
        else if (result.Data.ConvertStatus == ConvertStatus.Completed)
        {
            convertTask.ConvertTimer.Stop();
            // The record holds the path really written (a rename, or a numbered name).
            convertTask.UpdateMediaConvertTaskTargetInfo(result.Data);

            if (progress >= 0)
            {
                convertTask.ConvertProgress = progress;
            }

            // The optional removal from the list and from the batch runs before the
            // after-conversion action, which checks the remaining list.
            CheckAndRemoveFromConvertingList(convertTask);
            CheckAndRemoveFromWaitingConvertList(convertTask);
            UpdateWorkingStatus(convertTask, WorkingStatus.Finish);
            ConvertAfterHandler();
        }
        else if (result.Data.ConvertStatus == ConvertStatus.Failure)
        {
            // The exit code "-28" is the case that shows the not-enough-space warning. The flag is
            // checked again inside the lock so that concurrent failures show only one box until
            // DoConvertHandler resets it.
            if (result.Data.FfmpegExitedCode == "-28" && !_isShowNoSpaceMessage)
            {
                lock (SyncLockHelper)
                {
                    if (!_isShowNoSpaceMessage)
                    {
                        _isShowNoSpaceMessage = true;
                        Application.Current.Dispatcher.Invoke(() => { Application.Current.ShowSolrevioMessgeBox(_("Conversion failed. Check if target location has enough space."), SolrevioMessgeType.Warning); });
                    }
                }
            }

            convertTask.ConvertTimer.Stop();
            UpdateWorkingStatus(convertTask, WorkingStatus.Finish);
        }

        #endregion

        // Statuses other than the three handled above are stored on the task without further
        // steps, and then the batch is recomputed.
        UpdateBatchConvertProgress();
    }

    #region 删除操作

    /// <summary>
    /// 删除所有 转换任务命令
    /// </summary>
    [RelayCommand]
    public void DeleteAll()
    {
        var result = Application.Current.ShowSolrevioMessgeBox(_("Are you sure you want to delete all?"), SolrevioMessgeType.Question, true);
        if (!result) return;

        // A copy is enumerated because DoDeleteConvertTask removes each item from ConvertingList.
        // Deleted files stay on disk, since the default false is passed.
        foreach (var convertingTask in ConvertingList.ToList())
        {
            DoDeleteConvertTask(convertingTask);
        }

        // RelationCommandChangedNotifyAction is invoked when set, after all deletions.
        RelationCommandChangedNotifyAction?.Invoke();
        UpdateBatchConvertProgress();
    }

    /// <summary>
    /// 删除转换任务命令
    /// </summary>
    /// <param name="mediaConvertTask"></param>
    [RelayCommand]
    public void DeleteConvertTask(MediaConvertTaskBaseModel mediaConvertTask)
    {
        // Deletes a single task after confirmation; the local file is kept.
        var result = Application.Current.ShowSolrevioMessgeBox(_("Are you sure you want to delete?"), SolrevioMessgeType.Question, true);
        if (!result)
        {
            Logger?.Debug($"delete convert task,user cancel.");
            return;
        }

        DoDeleteConvertTask(mediaConvertTask);
        UpdateBatchConvertProgress();
        RelationCommandChangedNotifyAction?.Invoke();
    }

    #endregion

    [RelayCommand]
    public void ExportFileNameChanged(MediaConvertTaskBaseModel mediaConvertTask)
    {
        // Ends edit mode and then checks the new name. An empty name restores the pre-edit name,
        // and a name over 100 characters shows a tip and is restored; for example, 100 characters
        // are accepted and 101 are not.
        if (mediaConvertTask is null) return;
        mediaConvertTask.IsEdit = false;
        switch (mediaConvertTask.SourceFileType)
        {
            case FileType.Audio:
                var audioConverTask = (AudioConvertTaskModel)mediaConvertTask;
                if (string.IsNullOrEmpty(audioConverTask.TargetInfo?.FileName))
                {
                    if (audioConverTask.TargetInfo is not null)
                        audioConverTask.TargetInfo.FileName = audioConverTask.BeforeEditTargetFileName;
                    return;
                }

                if (audioConverTask.TargetInfo?.FileName.Length > 100)
                {
                    Application.Current.ShowSolrevioMessgeBox(_("The max file name length is 100 characters."), SolrevioMessgeType.Tip);
                    if (audioConverTask.TargetInfo is not null)
                        audioConverTask.TargetInfo.FileName = audioConverTask.BeforeEditTargetFileName;
                    return;
                }

                // The accepted name is sent to the service under the task's Id.
                _convertService?.SetConvertExportName(mediaConvertTask.Id, audioConverTask.TargetInfo?.FileName);
                break;
            case FileType.Video:
                var videoConverTask = (VideoConvertTaskModel)mediaConvertTask;
                if (string.IsNullOrEmpty(videoConverTask.TargetInfo?.FileName))
                {
                    if (videoConverTask.TargetInfo is not null)
                        videoConverTask.TargetInfo.FileName = videoConverTask.BeforeEditTargetFileName;
                    return;
                }

                if (videoConverTask.TargetInfo?.FileName.Length > 100)
                {
                    Application.Current.ShowSolrevioMessgeBox(_("The max file name length is 100 characters."), SolrevioMessgeType.Tip);
                    if (videoConverTask.TargetInfo is not null)
                        videoConverTask.TargetInfo.FileName = videoConverTask.BeforeEditTargetFileName;
                    return;
                }

                _convertService?.SetConvertExportName(mediaConvertTask.Id, videoConverTask.TargetInfo?.FileName);
                // For any other file type only the edit mode is ended.
                break;
        }
    }

    [RelayCommand]
    public void OpenExportFolder()
    {
        // The folder is opened only when the selected path exists; a null path fails this check,
        // and any error from opening it is logged rather than thrown.
        if (!Directory.Exists(SelectExportPathItem?.ExportPath)) return;
        try
        {
            ProcessHelper.Instance.StartBySystemDefaultApp(SelectExportPathItem.ExportPath);
        }
        catch (Exception ex)
        {
            Logger?.Error("open folder error.", ex);
        }
    }
    public void OpenFiles(string[] fileNames, CancellationToken cancelToken = default)
    {
        // The returned task is not awaited, so this method returns before the files have been
        // added.
        _convertService?.AddFilesAsync(cancelToken, fileNames);
    }

    public int SelectFolder(string selectedPath, CancellationToken cancelToken = default)
    {
        // Returns whatever the service's OpenFolder returns, or 0 when the service is missing.
        return _convertService?.OpenFolder(selectedPath, cancelToken) ?? 0;
    }

    [RelayCommand]
    public void SetEncodeFormatForAll()
    {
        // The dialog starts from the stored global format, with the audio-only flag set to false.
        var viewModel = new EncodeFormatDialogContentViewModel(_convertSettingService?.GetExportConfigPlatformItem(), false);
        var view = new EncodeFormatDialogContentView(viewModel);
        Application.Current.ShowDialog(view, "EncodeFormatDialogWindowStyle");
        var exportConfig = viewModel.SelectedExportConfigPlatformItemModel;
        // A null selection after the modal dialog closes means nothing was chosen, and nothing
        // changes.
        if (exportConfig is null)
        {
            Logger?.Info("export config platform is null.");
            return;
        }

        _convertSettingService?.SetExportConfigPlatformItem(exportConfig);
        var currentConfig = _convertSettingService?.GetExportConfigPlatformItem();
        // The choice is saved first and then read back. If the stored Id equals the current
        // selection, the tasks are left unchanged.
        if (SelectExportFormatItem?.Id == currentConfig?.Id) return;

        if (currentConfig is not null)
        {
            SelectExportFormatItem = currentConfig.ConvertToEncodeFormatItemModel();
            _convertService?.SetExportConfigPlatformItem(currentConfig);
        }

        // Tasks that are converting are skipped inside UpdateConvertTaskExportConfig.
        foreach (var convertTask in ConvertingList)
        {
            UpdateConvertTaskExportConfig(convertTask, exportConfig);
        }
    }

    [RelayCommand]
    public void SetEncodeFormatForConvertTask(MediaConvertTaskBaseModel mediaConvertTask)
    {
        Logger?.Info($"set convert task id:{mediaConvertTask?.Id} encode begin.");
        if (mediaConvertTask is null)
        {
            Logger?.Info("set convert task is null");
            return;
        }

        if (mediaConvertTask.ConvertStatus == ConvertStatus.Converting)
        {
            Logger?.Info($"set convert id:{mediaConvertTask.Id} is converting.");
            return;
        }

        // A task without its own format falls back to the stored global format; if neither exists
        // the dialog is not shown.
        if (mediaConvertTask.EncodeFormatModel is null)
        {
            var curExportPlatformConfig = _convertSettingService?.GetExportConfigPlatformItem();
            if (curExportPlatformConfig is not null)
                mediaConvertTask.EncodeFormatModel = curExportPlatformConfig.ConvertToEncodeFormatItemModel();
        }

        if (mediaConvertTask.EncodeFormatModel is null)
            return;

        var exportConfigPlatform = mediaConvertTask.EncodeFormatModel.ConvertToExportConfigPlatformItemModel();
        // Audio tasks open the dialog in audio mode.
        var isAudio = mediaConvertTask.SourceFileType is FileType.Audio;
        var viewModel = new EncodeFormatDialogContentViewModel(exportConfigPlatform, isAudio);
        var view = new EncodeFormatDialogContentView(viewModel);
        Application.Current.ShowDialog(view, "EncodeFormatDialogWindowStyle");
        var newExportConfigPlatform = viewModel.SelectedExportConfigPlatformItemModel;
        if (newExportConfigPlatform is null)
        {
            Logger?.Info("export config platform is null.");
            return;
        }
        // Picking the same format Id again changes nothing.
        if (newExportConfigPlatform.Id == exportConfigPlatform.Id) return;

        UpdateConvertTaskExportConfig(mediaConvertTask, newExportConfigPlatform);
        // A changed format is applied to the task only, not to the global setting, and is recorded
        // as recently used.
        _convertSettingService?.SetRecentlyExport(newExportConfigPlatform);
        Logger?.Info($"set convert id:{mediaConvertTask.Id} encode data:{JsonConvert.SerializeObject(mediaConvertTask)} finished.");
    }

    /// <summary>
    /// 更新批量进度
    /// </summary>
    public void UpdateBatchConvertProgress()
    {
        // For example, with 4 batch tasks of which 1 is Completed, 1 is Failure, 1 is Converting
        // at 0.5 and 1 is Waiting, the label reads 2/4 and the value is (2 + 0.5) / 4 = 0.625,
        // shown as 62.50%.
        double batchTotal = WaitingConvertTasks.Count;
        // Cancel counts as finished in the label, but Deleting does not.
        var batchValue = WaitingConvertTasks.Count(s => s.ConvertStatus is ConvertStatus.Completed or ConvertStatus.Failure or ConvertStatus.Cancel);

        BatchProgressLabelText = string.Format(BatchProgressFormatString, batchValue, batchTotal);
        var progessValue = WaitingConvertTasks.Where(s => s.ConvertStatus is ConvertStatus.Converting).Sum(s => s.ConvertProgress);
        BatchProgressValue = batchTotal > 0 ? (batchValue + progessValue) / batchTotal : 0;
        // The batch is cleared when every member has finished, with Deleting counted as finished,
        // so the next update shows 0/0. An empty batch also passes this check, and clearing it
        // changes nothing.
        if (WaitingConvertTasks.All(s => s.ConvertStatus is ConvertStatus.Completed or ConvertStatus.Failure or ConvertStatus.Deleting or ConvertStatus.Cancel))
        {
            WaitingConvertTasks.Clear();
        }

        // IsBatch is recomputed last so that it reflects a batch that may have just been cleared.
        CheckIsBatchStatus();
    }
}
