/*
 * Runs the main capture window: it starts and stops recording, keeps the list of finished
 * recordings, and turns ServiceName messages from the event aggregator into the same commands the
 * buttons run. Child view models and models are fetched from the IoC container on first read and
 * then cached. A start goes StartRecording, InitializeRecorder, StartRecording on
 * RecordingViewModel, then ShowFloatingWindow. A stop awaits RecordingViewModel.StopRecording,
 * closes the floating bar, then StopRecordingAfter adds the output file to CaptureRecords and
 * saves the list. The record list and the bindings that refresh the Can* guards are set up only in
 * OnViewLoaded.
 */
using SolreVio.Captura.CapturaBase;
using SolreVio.Captura.CapturaCore;
using SolreVio.Captura.Models;
using SolreVio.Captura.Models.Settings;
using SolreVio.Captura.Service;
using SolreVio.Captura.ViewModels.Settings;
using SolreVio.Captura.VideoItems;
using SolreVio.Controls;
using NGettext.Wpf;
using Stylet;
using Stylet.Logging;
using StyletIoC;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using static SolreVio.Captura.CapturaBase.ServiceName;
using static NGettext.Wpf.Translation;

namespace SolreVio.Captura.ViewModels
{
    /// <summary>
    /// Receives ServiceName messages through Handle from the moment the constructor subscribes
    /// until OnClose unsubscribes.
    /// </summary>
    public class CapturaMainViewModel : Screen, IHandle<CapturaBase.ServiceName>
    {
        readonly private ILogger _logger = LogManager.GetLogger(typeof(CapturaBootstrapper));
        private readonly IContainer container;

        /// <summary>
        /// Its only use here is in the DurationElapsed handler wired in OnViewLoaded, which passes
        /// StopRecording to its Run method.
        /// </summary>
        readonly SyncContextManager syncContext = new SyncContextManager();
        RecordingViewModel recordingViewModel;
        /// <summary>
        /// Resolved on first read and cached, so every later read returns the same instance whose
        /// events and properties OnViewLoaded binds to.
        /// </summary>
        public RecordingViewModel RecordingViewModel
        {
            get {
                if (recordingViewModel == null) recordingViewModel = container.Get<RecordingViewModel>();
                return recordingViewModel;
            }
        }
        FloatingWindowViewModel floatingWindowViewModel;
        public FloatingWindowViewModel FloatingWindowViewModel
        {
            get
            {
                if (floatingWindowViewModel == null) floatingWindowViewModel = container.Get<FloatingWindowViewModel>();
                return floatingWindowViewModel;
            }
        }
        /// <summary>
        /// Not cached: each read asks the container again.
        /// </summary>
        public IWindowManager WindowManager => container.Get<IWindowManager>();
        public IEventAggregator EventAggregator => container.Get<IEventAggregator>();

        /// <summary>
        /// The lock guards Add and Remove on the task list; a stop task that throws stays in the
        /// list, because the inner catch returns before Remove.
        /// </summary>
        private readonly object _stopRecTaskLock = new object();
        private readonly List<Task> _stopRecTasks = new List<Task>();


        /// <summary>
        /// True while a stop is being awaited; RecordingCommand returns at once while it is set, so
        /// a second toggle cannot start another stop.
        /// </summary>
        private bool isWait = false;
        public CapturaMainViewModel(IContainer container)
        {
            // Stored first because the EventAggregator property resolves through the container.
            this.container = container;

            // 订阅消息
            EventAggregator.Subscribe(this);

            //监控数据可能会影响视觉，放在Task里
            Task.Factory.StartNew(()=> PerformanceCounterProvider.Instance.InitializeCounter());

        }

        /// <summary>
        /// Created with new rather than from the container, and filled only when OnViewLoaded calls
        /// LoadRecord.
        /// </summary>
        CaptureRecordCollectionModel captureRecords;
        public CaptureRecordCollectionModel CaptureRecords
        {
            get {
                if (captureRecords == null) captureRecords = new CaptureRecordCollectionModel();
                return captureRecords;
            }
        }

        /// <summary>
        /// StopRecordingAfter sets it to the newest record; PlaySelectRecordCommand falls back to
        /// it when no record is passed.
        /// </summary>
        CaptureRecordModel _selectedRecord;
        public CaptureRecordModel SelectedRecord
        {
            get
            {
                return _selectedRecord;
            }
            set
            {
                SetAndNotify(ref _selectedRecord, value);
            }
        }

        /// <summary>
        /// True only while ShowSettingsCommand shows the settings dialog; reset in a finally block,
        /// so an error in the dialog still clears it.
        /// </summary>
        private bool _isOpenModal;

        public bool IsOpenModal
        {
            get { return _isOpenModal; }
            set { SetAndNotify(ref _isOpenModal, value); }
        }
        SettingsViewModel _settingsViewModel;

        public SettingsViewModel SettingsViewModel {
            get {
                if(_settingsViewModel==null)
                {
                    _settingsViewModel = container.Get<SettingsViewModel>();
                }
                return _settingsViewModel;
            }
        }
        /// <summary>
        /// Spans the same time as IsOpenModal but raises no notification; it blocks recording,
        /// reopening settings and the region and full-screen messages while the dialog is up.
        /// </summary>
        bool settingOpening = false;

        private AudioSourceModel _audioSourceModel;
        public AudioSourceModel AudioSourceModel
        {
            get {
                if (_audioSourceModel == null) _audioSourceModel = container.Get<AudioSourceModel>();
                return _audioSourceModel;
            }
        }
        private VideoSourceModel _videoSourceModel;
        public VideoSourceModel VideoSourceModel
        {
            get
            {
                if (_videoSourceModel == null) _videoSourceModel = container.Get<VideoSourceModel>();
                return _videoSourceModel;
            }
        }
        /// <summary>
        /// Not cached: resolved from the container on each use.
        /// </summary>
        internal GATrackingProvider GATrackingProvider => container.Get<GATrackingProvider>();

        public bool IsWait
        {
            get { return isWait; }
            set { SetAndNotify(ref isWait, value); }
        }

        /// <summary>
        /// 本次录制隐藏浮动控制栏
        /// </summary>
        private bool _isHideFloatingThisTime = false;

        /// <summary>
        /// Cleared after every stop that completes, so the next recording shows the floating bar
        /// again; ShowFloatingWindow checks it first.
        /// </summary>
        public bool IsHideFloatingThisTime
        {
            get => _isHideFloatingThisTime; 
            set => SetAndNotify(ref _isHideFloatingThisTime, value);
        }


        // 停止录制
        async Task StopRecording()
        {
            try
            {                             

                // The task is added to the list before it is awaited, so it is tracked for the
                // whole stop.
                var stopRedTask = RecordingViewModel.StopRecording();
                lock (_stopRecTaskLock)
                {
                    _stopRecTasks.Add(stopRedTask);
                }

                // A failing stop is only logged here and returns early, so the floating bar is not
                // closed, no record is added and no message is shown; only errors outside this
                // await reach the outer catch.
                try
                {
                    await stopRedTask;
                    lock (_stopRecTaskLock)
                    {
                        _stopRecTasks.Remove(stopRedTask);
                    }
                }
                catch (Exception e)
                {
                    _logger?.Error(e);
                    return;
                }
                IsHideFloatingThisTime = false;
                // Guarded by View, so a bar that was never shown is left alone.
                if (FloatingWindowViewModel.View != null) FloatingWindowViewModel.RequestClose();

                // Reached only after the stop task completed without throwing.
                StopRecordingAfter();

            }
            catch (Exception e)
            {
                // The message call is not awaited; the method logs and returns while the message
                // is shown.
                MsgProvider.ShowMessageAsync(_("Failed to stop recording."), _("Error"));
                _logger.Error(e);
            }
        }
        // 开启录制
        void StartRecording()
        {
            try
            {
                // The region is logged only when the selected item has one.
                if(VideoSourceModel.SelectedVideoItem.SelectedRect.HasValue)
                    _logger.Info("Start Recording Scope >>>>>>"+ VideoSourceModel.SelectedVideoItem.SelectedRect.Value.ConvertToString());

                //获取对应的录制音频
                var audioRecordedProvider = AudioSourceModel.AudioDataSource.GetAudioProvider(AudioSourceModel.CaptureMicrophone ? AudioSourceModel.SelectedMicrophone : null,
                    AudioSourceModel.CaptureSpeaker ? AudioSourceModel.SelectedSpeaker : null);

                // A microphone or speaker that is not ticked was passed above as null, so with
                // both off the provider gets two nulls; the recorder then gets the video item,
                // that provider and the codec from the video settings.
                RecordingViewModel.InitializeRecorder(new RecordingModelParams(
                    VideoSourceModel.SelectedVideoItem,
                    audioRecordedProvider,
                    SettingsViewModel.VideoSettingViewModel.VideoCodec));

                //录制初始化结束=》弹出浮动控制栏
                if (RecordingViewModel.IsInitialed)
                {
                    // The floating bar opens only when StartRecording returns true, and
                    // ShowFloatingWindow applies its own checks on top.
                    if (RecordingViewModel.StartRecording())
                    {
                        ShowFloatingWindow();
                    }
                }

                // Tracking errors are caught and logged as a warning, so they never reach the
                // outer catch that would stop a recording already running.
                try
                {
                    GATrackingProvider.RequestGAFunction("recording");
                    var cpu = PerformanceCounterProvider.Instance.CPUsed;
                    // Only CPU use of 50 or more is reported, with the value in the event name: a
                    // reading of 73 sends "cpu73".
                    if (cpu >= 50)
                    {
                        GATrackingProvider.RequestGAFunction($"cpu{cpu}");
                        _logger.Info($"cpu used:{cpu}");
                    }

                }
                catch 
                {
                    _logger.Warn("GA Failed!");
                }
                
            }
            catch (Exception ex)
            {
                // Any failure in setup asks the recorder to stop; the returned task is not
                // awaited, so an error from that stop is not caught here.
                RecordingViewModel?.StopRecording();
                MsgProvider.ShowMessageAsync(_("Failed to start recording. Please try again."), _("Error"));
                _logger.Error(ex);
            }
        }

        
        /// <summary>
        /// 录制停止后处理
        /// </summary>
        void StopRecordingAfter()
        {
            try
            {

                // An empty output name means there is no file to record, so the list is left
                // unchanged.
                var filePath = RecordingViewModel.OutputFullName;
                if (string.IsNullOrEmpty(filePath)) return;

                if (System.IO.File.Exists(filePath))
                {
                    System.IO.FileInfo fileInfo = new System.IO.FileInfo(filePath);
                    // Size is the byte length divided by 1024 twice, so 5,242,880 bytes gives 5.0;
                    // IsChecked follows the select-all state, with a null state treated as false.
                    CaptureRecordModel captureRecordModel = new CaptureRecordModel()
                    {
                        Date = fileInfo.CreationTime,
                        Duration = RecordingViewModel.TimeSpan,
                        FilePath = filePath,
                        Size = (((double)fileInfo.Length) / 1024 / 1024),
                        IsChecked = CaptureRecords.IsAllItemsSelected ?? false                                                                        
                    };
                    // The newest record goes to index 0, becomes the selection, and the whole list
                    // is saved to the path from settings.
                    CaptureRecords.Insert(0, captureRecordModel);
                    SelectedRecord = captureRecordModel;
                    CaptureRecords.SaveRecord(SettingsViewModel.SettingsManager.RecordListPath);
                }
            }
            catch(Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
        /// Shows the bar only when all four checks hold: not hidden for this recording, recorder
        /// not idle, the setting enabled, and a non-empty selected rect; a missing rect is replaced
        /// by its type's default before the IsEmpty test.
        /// </summary>
        void ShowFloatingWindow()
        {
            if(!IsHideFloatingThisTime 
                && RecordingViewModel.RecorderState!= RecorderState.NotRecording
                && SettingsViewModel.RecordingSettingViewModel.FloatWindowEnable
                && !VideoSourceModel.SelectedRect.GetValueOrDefault().IsEmpty)
                WindowManager.ShowWindow(FloatingWindowViewModel);

        }
        /// <summary>
        /// Async void and not awaited by OnViewLoaded; when VerifyHotkeyUnregistered returns true
        /// it opens settings on the hotkey page.
        /// </summary>
        async void ShowUnregistered()
        {
            
            if (await SettingsViewModel.HotkeySettingViewModel.VerifyHotkeyUnregistered(null))
            {
                ShowSettingsCommand("HotKey");
            }
        }
        #region Command
        /// <summary>
        /// Toggles recording: when idle it starts synchronously; otherwise it awaits the stop with
        /// IsWait set.
        /// </summary>
        public async Task RecordingCommand(object paramete)
        {
            
            if (IsWait) return;

            if(RecordingViewModel.RecorderState== RecorderState.NotRecording)
            {
                StartRecording();
            }
            else
            {                
                // Set before the await and cleared in finally, so even a failing stop lets the
                // command run again.
                IsWait = true;               
                try
                {
                    await StopRecording();
                }
                finally
                {
                    IsWait = false;
                }

            }
        }
        /// <summary>
        /// OnViewLoaded raises change notification for this only when SelectedVideoItem changes;
        /// changes to ScreenState or settingOpening raise none here.
        /// </summary>
        public bool CanRecordingCommand
        {
            get=> VideoSourceModel.SelectedVideoItem != null &&
                SettingsViewModel.ScreenState != ScreenState.Active &&
                !settingOpening;
        }
        public void PauseCommand(object paramete)
        {
            RecordingViewModel.OnPauseExecute();
        }
        /// <summary>
        /// Notified from the RecorderState binding in OnViewLoaded.
        /// </summary>
        public bool CanPauseCommand
        {
            get
            {
                return RecordingViewModel.RecorderState != RecorderState.NotRecording;
            }
        }
        #region Common
        /// <summary>
        /// While the dialog is open it switches the dialog to the recording page; otherwise it
        /// saves the recording settings and writes the settings file at once. Only
        /// InvalidOperationException is caught.
        /// </summary>
        public void HideFloatingToolbarCommand()
        {
            try
            {
                if (settingOpening)
                {
                    SettingsViewModel.ShowRecordingSettingModel();
                }
                else
                {
                    SettingsViewModel.RecordingSettingViewModel.SaveSettings();
                    SettingsViewModel.SettingsManager.Save();
                }
            }
            catch (InvalidOperationException ex)
            {
                _logger.Error(ex);
            }
        }

        /// <summary>
        /// Acts on the current value of IsHideFloatingThisTime: true closes the bar if it is
        /// active, false tries to show it again under ShowFloatingWindow's checks.
        /// </summary>
        public void HideFloatingToolbarThisTimeCommand()
        {
            if (IsHideFloatingThisTime)
            {
                if (FloatingWindowViewModel.IsActive) FloatingWindowViewModel.RequestClose();
            }
            else
            {
                ShowFloatingWindow();
            }
        }
        public void ShowSettingsCommand(object paramete)
        {
            try
            {
                // Checked here too because ShowUnregistered calls this method directly, without
                // the command guard.
                if (!CanShowSettingsCommand) return;
                IsOpenModal = true;
                settingOpening = true;
                try
                {
                    _logger.Info($"Show Settings Start {DateTime.Now}");
                    // "HotKey" only chooses the page the dialog opens on; SettingsViewModel
                    // applies it in its OnViewLoaded.
                    if (paramete?.ToString() == "HotKey") SettingsViewModel.ShowHotkeySettingModel();

                    // Blocks until the dialog closes, so the finally block resets both flags only
                    // after that.
                    WindowManager.ShowDialog(SettingsViewModel);
                }
                finally
                {
                    IsOpenModal = false;
                    settingOpening = false;
                }
            }
            catch (Exception e)
            {
                // Any failure is wrapped in CaptureException with a translated message, after the
                // finally block has already reset the flags.
                throw new CaptureException(_("Failed to open the settings window. Please try again."), e);
            }
        }
        public bool CanShowSettingsCommand
        {
            get
            {
                return RecordingViewModel.RecorderState == RecorderState.NotRecording &&
                    !settingOpening; 
            }
        }
        public void PlaySelectRecordCommand(object paramete)
        {
            // A record passed as the parameter wins; otherwise the current selection is used.
            var currentSelectedRecord = paramete as CaptureRecordModel ?? SelectedRecord;
            if (currentSelectedRecord == null) return;
            if (System.IO.File.Exists(currentSelectedRecord.FilePath))
            {
                // Opens the file with the shell's default handler for its type.
                System.Diagnostics.Process.Start(currentSelectedRecord.FilePath);
            }
            else
            {
                // A missing file also drops its record and saves the list.
                MsgProvider.ShowMessageAsync(_("The file has been deleted."), "Information");

                CaptureRecords.Remove(currentSelectedRecord);
                CaptureRecords.SaveRecord(SettingsViewModel.SettingsManager.RecordListPath);

            }
        }
        /// <summary>
        /// Keeps at most one row in edit mode by clearing every other editing row before marking
        /// this one; records not in the list are ignored.
        /// </summary>
        public void BeginRenameCommand(object paramete)
        {
            var info = paramete as CaptureRecordModel;
            if (info == null) return;
            if (CaptureRecords.Contains(info))
            {
                if (CaptureRecords.Any(t => t.IsEditing)) CaptureRecords.Where(t => t.IsEditing).ToList().ForEach(t => t.IsEditing = false);
                info.IsEditing = true;
            }
        }
        /// <summary>
        /// A commit with a changed name renames the file on disk; a blank name, a failed move or a
        /// cancelled edit restores the name from FilePath. Example: FilePath C:\v\a.mp4 and new
        /// name b move the file to C:\v\b.mp4, keeping the extension.
        /// </summary>
        public void EndRenameCommand(object sender, System.Windows.Controls.DataGridCellEditEndingEventArgs e)
        {
            var info = e.Row.DataContext as CaptureRecordModel;
            if (info != null)
            {
                if (e.EditAction == System.Windows.Controls.DataGridEditAction.Commit)
                {
                    // An unchanged name does nothing.
                    if (info.VideoNameWhitoutExtesion !=System.IO.Path.GetFileNameWithoutExtension(info.FilePath))
                    {//文件名称变化
                        if(string.IsNullOrWhiteSpace(info.VideoNameWhitoutExtesion))
                        {
                            info.VideoNameWhitoutExtesion = System.IO.Path.GetFileNameWithoutExtension(info.FilePath);
                            return;
                        }
                        var dir = System.IO.Path.GetDirectoryName(info.FilePath);
                        var extension = System.IO.Path.GetExtension(info.FilePath);
                        try
                        {
                            var destPath = System.IO.Path.Combine(dir, info.VideoNameWhitoutExtesion + extension);
                            // File.Move throws if the target already exists; the catch below then
                            // restores the name, so FilePath changes only after a move that
                            // succeeds.
                            System.IO.File.Move(info.FilePath, destPath);
                            info.FilePath = destPath;
                            CaptureRecords.SaveRecord(SettingsViewModel.SettingsManager.RecordListPath);
                        }
                        catch(Exception ex)
                        {
                            _logger.Error(ex);
                            info.VideoNameWhitoutExtesion = System.IO.Path.GetFileNameWithoutExtension(info.FilePath);
                        }
                    }

                }
                else
                {
                    info.VideoNameWhitoutExtesion = System.IO.Path.GetFileNameWithoutExtension(info.FilePath);
                }
            }
        }


        #endregion
        #region RecordsInfo
        /// <summary>
        /// Only enabled records are checked; disabled ones keep their state.
        /// </summary>
        public void SelectAllCommand()
        {

            if (CaptureRecords != null && CaptureRecords.Count > 0)
            {
                foreach (CaptureRecordModel r in CaptureRecords)
                {
                    if(r.IsEnable)
                        r.IsChecked = true;
                }                
            }
        }      
        public void DeleteRecordCommand(object paramete)
        {
            var record = paramete as CaptureRecordModel;
            if (record == null) return;           
            // Every record is unchecked first, so the shared delete path acts on this record
            // alone; the confirmation is still asked.
            CaptureRecords.ToList().ForEach(t => t.IsChecked = false);

            record.IsChecked = true;
            DeleteSelectedRrecordCommand();
        }
        /// <summary>
        /// With no record it opens the output folder if that folder exists; with a record it shows
        /// the file in Explorer, or drops the record if the file is gone.
        /// </summary>
        public void OpenFolderCommand(object paramete)
        {
            var record = paramete as CaptureRecordModel;
            if (record == null)
            {
                if (System.IO.Directory.Exists(SettingsViewModel.OutPutSettingViewModel.OutPutFolder))
                    System.Diagnostics.Process.Start("explorer.exe", SettingsViewModel.OutPutSettingViewModel.OutPutFolder ?? "");
            }
            else
            {
                if (System.IO.File.Exists(record.FilePath))
                {
                    // Explorer's "/select," switch opens the containing folder with the file
                    // highlighted.
                    System.Diagnostics.Process.Start("explorer.exe", @"/select," + record.FilePath);
                }
                else
                {
                    CaptureRecords.Remove(record);
                    CaptureRecords.SaveRecord(SettingsViewModel.SettingsManager.RecordListPath);
                    MsgProvider.ShowMessageAsync(_("The file has been deleted."), "Information");
                }
            }
        }
        public async void DeleteSelectedRrecordCommand()
        {
            // The confirmation appears only if at least one enabled record is checked.
            if (CaptureRecords.Any(t => t.IsChecked && t.IsEnable))
            {
                var rlt = await MsgProvider.ShowConfirm(_("Are you sure to delete the selected file(s)?"), System.Windows.MessageBoxButton.YesNo, _("Confirm"));
                if (rlt == MsgBoxReturn.Yes)
                {
                    // Runs backwards so RemoveAt never shifts an index not yet visited. It removes
                    // checked records and every disabled record, checked or not; a failed file
                    // delete is logged and the record is removed anyway.
                    for (int i = CaptureRecords.Count - 1; i >= 0; i--)
                    {
                        if (CaptureRecords[i].IsChecked || !CaptureRecords[i].IsEnable)
                        {
                            try
                            {
                                System.IO.File.Delete(CaptureRecords[i].FilePath);
                            }
                            catch(Exception ex)
                            {
                                _logger.Error(ex);
                            }
                            CaptureRecords.RemoveAt(i);
                        }
                    }
                    CaptureRecords.SaveRecord(SettingsViewModel.SettingsManager.RecordListPath);
                }
            }

            // An empty list clears the select-all state.
            if(CaptureRecords.Count==0) CaptureRecords.IsAllItemsSelected = false;
        }

        /// <summary>
        /// Re-evaluated when the IsAllItemsSelected binding set up in OnViewLoaded fires.
        /// </summary>
        public bool CanDeleteSelectedRrecordCommand => CaptureRecords.Any(t => t.IsChecked && t.IsEnable);
        #endregion
        #region Main Panel
        public void SetVideoSourceKindCommand(object paramete)
        {
            // Ignored while recording; a null or non-IVideoItem parameter is also ignored, which
            // covers Handle finding no matching source.
            if (RecordingViewModel.RecorderState != RecorderState.NotRecording) return;
            if (paramete != null && paramete is IVideoItem)
            {
                VideoSourceModel.ChangeVideoItem(paramete as IVideoItem);
            }
        }
        #endregion

        #endregion

        /// <summary>
        /// 加载记录列表
        /// </summary>
        protected override void OnViewLoaded()
        {
            base.OnViewLoaded();
            // The record list is loaded here rather than in the constructor, from the path kept by
            // the settings manager.
            CaptureRecords.LoadRecord(SettingsViewModel.SettingsManager.RecordListPath);
            CaptureRecords.Bind(x => x.IsAllItemsSelected,  (sender, eventarge) =>
                {
                    NotifyOfPropertyChange("CanDeleteSelectedRrecordCommand");
                }
                );


            // A recording that reaches its duration limit stops through the same StopRecording
            // path, passed to syncContext.Run.
            RecordingViewModel.DurationElapsed += () =>
                syncContext.Run(async () => await StopRecording(), true);

            // Closes the bar whenever the state returns to NotRecording, which covers stops that
            // did not go through StopRecording.
            RecordingViewModel.Bind(x => x.RecorderState, (sender, eventArgs) =>
            {
                NotifyOfPropertyChange(nameof(CanPauseCommand));
                NotifyOfPropertyChange(nameof(CanShowSettingsCommand));

                if (eventArgs.NewValue == RecorderState.NotRecording)
                {
                    if (FloatingWindowViewModel.IsActive)
                    {
                        FloatingWindowViewModel.RequestClose();
                    }
                }
            });

            VideoSourceModel.Bind(x => x.SelectedVideoItem, (sender, eventArgs) =>
            {
                NotifyOfPropertyChange(nameof(CanRecordingCommand));
            });

            // The hotkey check runs last, after the bindings exist, and is not awaited.
            ShowUnregistered();
        }
        protected override void OnClose()
        {
            base.OnClose();
            // After this, messages from the event aggregator no longer reach Handle.
            EventAggregator.Unsubscribe(this);
        }
        #region 消息事件
        public void Handle(CapturaBase.ServiceName message)
        {
            switch (message)
            {
                case None:
                  
                    break;
                case Recording:
                    if (CanRecordingCommand)
                    {
                        // The returned task is not awaited, so Handle returns before a stop
                        // finishes.
                        RecordingCommand(null);
                    }
                    break;
                case Pause:
                    if (CanPauseCommand) PauseCommand(null);
                    break;
                case CustomRegion:
                    // Region and full-screen messages are dropped while the settings dialog is
                    // open.
                    if (settingOpening) return;
                    // Picks the first source whose exact runtime type matches, so subclasses do
                    // not match; with no match or no provider list, null goes on and is ignored.
                    var customRegion = VideoSourceModel.VideoSourceProvider?.FirstOrDefault(t => t.GetType() == typeof(CustomRegionItem));
                    SetVideoSourceKindCommand(customRegion);
                    break;
                case FullScreen:
                    if (settingOpening) return;
                    var fullScreen = VideoSourceModel.VideoSourceProvider?.FirstOrDefault(t => t.GetType() == typeof(FullScreenItem));
                    SetVideoSourceKindCommand(fullScreen);
                    break;
                default:
                    break;
            }
        }
        #endregion
    }

    
}
