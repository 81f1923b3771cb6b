/*
 * Drives the screen recorder's control window: it lets the user choose full-screen or regional
 * capture, shows the overlay that marks the area, runs a countdown, and starts, pauses, resumes or
 * stops the recorder service. At construction it opens the default speaker and a microphone to
 * feed the two level meters, loads the settings and registers global hotkeys. WM_HOTKEY messages
 * for those hotkeys are routed through ProcessHotkey to the same actions as the buttons. The
 * recorder reports elapsed time, errors and file completion back through FFmpegCallbackAction,
 * which updates the clock or ends the session. IsRecording and _isCountdown together decide which
 * commands may run, and Dispose releases the devices, overlays and hotkeys.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.DependencyInjection;
using CommunityToolkit.Mvvm.Input;
using SolreVio.Controls;
using SolreVio.Controls.DialogBox;
using SolreVio.Controls.DialogWindow;
using SolreVio.Controls.DialogWindow.Extensions;
using SolreVio.Controls.Windonws;
using SolreVio.Extensions;
using SolreVio.GAService.Interfaces;
using SolreVio.LogService.Interfaces;
using SolreVio.Models.ScreenRecorder;
using SolreVio.ScreenRecorder.Models;
using SolreVio.ScreenRecorder.Models.Enums;
using SolreVio.ScreenRecorder.Services.Extensions;
using SolreVio.ScreenRecorder.Services.Interfaces;
using SolreVio.ScreenRecorder.Views;
using SolreVio.ScreenRecorder.Views.Tools;
using NAudio.CoreAudioApi;
using NAudio.Wave;
using NGettext.Wpf;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Interop;
using SolreVio.Common;

namespace SolreVio.ScreenRecorder.ViewModels
{
    public partial class ScreenRecordingViewModel : ObservableObject
    {
        /// <summary>
        /// Static logger resolved from the IoC container when the class is first used, so the
        /// logging service must be registered before any instance exists.
        /// </summary>
        private readonly static ILoggerService Logger = Ioc.Default.GetService<ILogFactoryService>().GetCurrentClassLogger();

        // 采集音频的接口对象
        private WasapiLoopbackCapture capture;

        // 配置音频输入
        private WaveInEvent waveIn;

        //麦克风设备
        private MMDevice microphone;

        //扬声器设备
        private MMDevice speaker;

        #region 快捷键

        /// <summary>
        /// WM_HOTKEY, the Windows message posted to the thread when a registered global hotkey is
        /// pressed.
        /// </summary>
        private const int WindowsMessageHotKey = 0x0312;

        #endregion 快捷键

        #region 字段

        /// <summary>
        /// Not readonly because Start fetches a fresh recorder instance from the container for
        /// every recording and rewires its callback.
        /// </summary>
        private IScreenRecorderService _screenRecorderService;
        private readonly ISettingService _settingService;
        private readonly IGAService _gAService;
        private bool _isMicrophone = true;
        private bool _isVolume = true;
        private string _recordingTypeItem;
        private bool _isRecording;
        private bool _isCountdown;

        private Visibility _stateControlIsVisibility = Visibility.Collapsed;
        private bool _isPause;

        private TimeSpan _recordingTime = new();
        
        /// <summary>
        /// Set once by Dispose; after that StartOrStop ignores every request, including hotkeys
        /// still in the message queue.
        /// </summary>
        private bool isDispose;

        private FullScreenView _fullScreenView;
        private SelectRegionView _selectRegionView;
        private RegionalSelectionWindow _regionalSelectionWindow;

        /// <summary>
        /// Copy of the loaded hotkey list used for log output; the lookup in ProcessHotkey reads
        /// _screenRecordingSetting.HotkeyList instead.
        /// </summary>
        private List<HotkeyModel> _hotkeyList;
        
        #region Recording type

        /// <summary>
        /// Untranslated keys of RecordingTypes; RecordingTypeItem is compared against these, while
        /// the translated values are only for display.
        /// </summary>
        private string _fullScreenRecordingTypeItem;
        private string _regionalRecordingTypeItem;

        #region Volume value

        /// <summary>
        /// Speaker and microphone gains from 0 to 1, kept in step with _isVolume and _isMicrophone
        /// by the property setters below.
        /// </summary>
        private double _volumeValue = 1;
        private double _microphoneValue = 1;

        #endregion Volume value

        /// <summary>
        /// Key is the untranslated mode name and value its translated label, filled once by
        /// InitRecordingTypes.
        /// </summary>
        private Dictionary<string, string> _recordingTypes = new Dictionary<string, string>();

        #endregion Recording type

        #region Setting

        private ScreenRecordingSettingModel _screenRecordingSetting;

        #endregion Setting

        [ObservableProperty]
        private string _displayName;

        [ObservableProperty]
        private float _speakerProgressBar;

        [ObservableProperty]
        private float _micProgressBar;

        #region command

        private IRelayCommand _settingBttonCommand;

        private IRelayCommand _pauseOrResumeCommand;

        #endregion

        #endregion 字段

        #region 属性

        public Dictionary<string, string> RecordingTypes
        {
            get => _recordingTypes;
            set => SetProperty(ref _recordingTypes, value);
        }

        /// <summary>
        /// Cached so that the IsRecording setter can call NotifyCanExecuteChanged on the same
        /// instance the view is bound to; the setting button is disabled while recording.
        /// </summary>
        public ICommand SettingBttonCommand => _settingBttonCommand ??= new RelayCommand(SettingBtton, CanSettingBtton);

        /// <summary>
        /// The commands below carry no CanExecute and are built anew on each read, so they need no
        /// cached instance.
        /// </summary>
        public ICommand SetVolumeCommand => new RelayCommand(SetVolume);

        public ICommand SetMicrophoneCommand => new RelayCommand(SetMicrophone);

        public ICommand StartOrStopCommand => new RelayCommand(StartOrStop);

        /// <summary>
        /// Cached for the same reason as SettingBttonCommand; enabled only while recording and not
        /// counting down.
        /// </summary>
        public ICommand PauseOrResumeCommand => _pauseOrResumeCommand ??= new RelayCommand(PauseOrResume, CanPauseOrResumeCommand);

        public ICommand ShowMainWindowCommand => new RelayCommand(ShowMainWindow);

        public ICommand ExitCommand => new RelayCommand(Exit);
        
        /// <summary>
        /// Hook invoked when the recorder reports CreateRecordingFileComplete; it is called on
        /// whatever thread the recorder callback runs on.
        /// </summary>
        public Action OnCreateRecordingFileComplete { get; set; }

        /// <summary>
        /// Every assignment, even of the same value, closes the current overlay and opens the one
        /// for the selected mode, because ShowFullOrRegionalSelectionWindow runs regardless of
        /// SetProperty's result.
        /// </summary>
        public string RecordingTypeItem
        {
            get => _recordingTypeItem;
            set
            {
                SetProperty(ref _recordingTypeItem, value);
                OnPropertyChanged(nameof(IsFullScreen));
                ShowFullOrRegionalSelectionWindow();
            }
        }

        public DialogWindow DialogWindow { set; get; }

        public TimeSpan RecordingTime
        {
            get => _recordingTime;
            set => SetProperty(ref _recordingTime, value);
        }

        /// <summary>
        /// Toggling the microphone forces the gain to 1 or 0, so a slider value such as 0.4 is
        /// replaced by 1 when muted and unmuted again.
        /// </summary>
        public bool IsMicrophone
        {
            get => _isMicrophone;
            set
            {
                SetProperty(ref _isMicrophone, value);
                _microphoneValue = value ? 1 : 0;
                OnPropertyChanged(nameof(MicrophoneValue));
            }
        }

        /// <summary>
        /// Same coupling as IsMicrophone for the speaker: true sets VolumeValue to 1, false sets it
        /// to 0.
        /// </summary>
        public bool IsVolume
        {
            get => _isVolume;
            set
            {
                SetProperty(ref _isVolume, value);
                _volumeValue = value ? 1 : 0;
                OnPropertyChanged(nameof(VolumeValue));
            }
        }
        
        public bool IsFullScreen => RecordingTypeItem == _fullScreenRecordingTypeItem;

        /// <summary>
        /// Writes the flag field directly to avoid re-entering IsVolume's setter, which would reset
        /// the value to 1; for example 0.3 keeps the gain at 0.3 and marks the speaker on, while 0
        /// marks it muted.
        /// </summary>
        public double VolumeValue
        {
            get => _volumeValue;
            set
            {
                SetProperty(ref _volumeValue, value);
                _isVolume = value > 0;
                OnPropertyChanged(nameof(IsVolume));
            }
        }

        public Visibility StateControlIsVisibility
        {
            get => _stateControlIsVisibility;
            set
            {
                SetProperty(ref _stateControlIsVisibility, value);
                OnPropertyChanged(nameof(StateControlIsVisibility));
            }
        }

        /// <summary>
        /// Mirror of VolumeValue for the microphone: any value above 0 counts as on.
        /// </summary>
        public double MicrophoneValue
        {
            get => _microphoneValue;
            set
            {
                SetProperty(ref _microphoneValue, value);
                _isMicrophone = value > 0;
                OnPropertyChanged(nameof(IsMicrophone));
            }
        }

        /// <summary>
        /// Central switch for the recording state: starting clears any pause, the region overlay
        /// becomes uneditable while recording, and both cached commands re-evaluate their
        /// CanExecute.
        /// </summary>
        public bool IsRecording
        {
            get => _isRecording;
            set
            {
                SetProperty(ref _isRecording, value);
                Logger.Debug($"Set IsRecording = {_isRecording}");
                if (value)
                {
                    IsPause = false;
                }
                if (_selectRegionView != null)
                {
                    _selectRegionView.ViewModel.IsEdit = !_isRecording;
                }
                _settingBttonCommand?.NotifyCanExecuteChanged();
                _pauseOrResumeCommand?.NotifyCanExecuteChanged();
            }
        }

        public bool IsPause
        {
            get => _isPause;
            set => SetProperty(ref _isPause, value);
        }

        #endregion 属性

        #region 构造函数

        /// <summary>
        /// Leaves every service and device null; only the other constructor wires the recorder,
        /// settings, audio meters and hotkeys.
        /// </summary>
        public ScreenRecordingViewModel()
        {
        }

        /// <summary>
        /// Order matters: the recorder callback is attached first, and settings must be loaded
        /// before RegisterHotKeys, which reads _screenRecordingSetting.
        /// </summary>
        public ScreenRecordingViewModel(bool fullScreen)
        {
            _settingService = Ioc.Default.GetService<ISettingService>();
            _screenRecorderService = Ioc.Default.GetService<IScreenRecorderService>();
            _gAService = Ioc.Default.GetService<IGAService>();

            _screenRecorderService.TimerAction = FFmpegCallbackAction;
            DisplayName = Translation._("SolreVio Screen Recorder");

            LoadMicrophoneAndSpeaker();
            InitRecordingTypes(fullScreen);
            LoadRecordingSetting();
            // 注册快捷键
            RegisterHotKeys();
            //添加快捷键监听
            AddHotkeyListener();
        }

        /// <summary>
        /// Each endpoint lookup has its own try so a missing speaker does not prevent the
        /// microphone from being opened, and the other way round; a device that failed stays null,
        /// which later makes Start send a volume of 0 for it.
        /// </summary>
        private void LoadMicrophoneAndSpeaker()
        {
            try
            {
                MMDeviceEnumerator deviceEnumerator = new MMDeviceEnumerator();
                try
                {
                    this.speaker = deviceEnumerator.GetDefaultAudioEndpoint(DataFlow.Render, Role.Multimedia);
                }
                catch (Exception ex)
                {
                    Logger.Error("speaker Initialization error:", ex);
                }
                try
                {
                    this.microphone = deviceEnumerator.GetDefaultAudioEndpoint(DataFlow.Capture, Role.Communications);
                }
                catch (Exception ex)
                {
                    Logger.Error("microphone Initialization error:", ex);
                }

                //扬声器录音
                if (this.speaker != null)
                {
                    // Loopback capture of the render output; its data only triggers a meter
                    // refresh from the speaker endpoint's peak value.
                    this.capture = new WasapiLoopbackCapture();
                    this.capture.DataAvailable += Capture_DataAvailable;
                    this.capture.StartRecording();//start recording for PC loopback
                    Logger?.Info("speaker Initialization successful.");
                }
                //麦克风录音
                if (this.microphone != null)
                {
                    // The microphone meter reads wave-in device 0 as 16-bit mono at 44.1 kHz,
                    // which WaveIn_DataAvailable's two-byte decoding relies on.
                    this.waveIn = new WaveInEvent()
                    {
                        DeviceNumber = 0,
                        WaveFormat = new WaveFormat(44100, 1)
                    };
                    waveIn.DataAvailable += WaveIn_DataAvailable;
                    waveIn.StartRecording();
                    Logger?.Info("microphone Initialization successful.");
                }
            }
            catch (Exception ex)
            {
                Logger.Error("speaker and microphone Initialization error:", ex);
            }
        }

        /// <summary>
        /// Ignores the captured bytes and reads the endpoint's master peak (0 to 1) on the UI
        /// thread, giving a 0–100 meter value; exceptions are discarded so a failed refresh does
        /// not escape the capture callback.
        /// </summary>
        private void Capture_DataAvailable(object sender, WaveInEventArgs e)
        {
            try
            {
                Application.Current.Dispatcher.Invoke(new Action(() =>
                {
                    var masterPeakValue = this.speaker.AudioMeterInformation.MasterPeakValue * 100;
                    this.SpeakerProgressBar = masterPeakValue;
                }));
            }
            catch
            {
            }
        }

        /// <summary>
        /// Finds the loudest sample in the buffer by decoding each little-endian 16-bit pair and
        /// normalising by 32768.
        /// </summary>
        private void WaveIn_DataAvailable(object sender, WaveInEventArgs e)
        {
            try
            {
                float maxValue = 0;
                for (int index = 0; index < e.BytesRecorded; index += 2)
                {
                    // For example bytes 0x00, 0x40 give 0x4000 = 16384, so the sample is 0.5 and
                    // the meter shows 50; a pair for -32768 yields exactly 1.
                    float sample = Math.Abs((short)((e.Buffer[index + 1] << 8) | e.Buffer[index + 0]) / 32768f);
                    if (sample > maxValue)
                    {
                        maxValue = sample;
                    }
                }
                this.MicProgressBar = maxValue * 100;
            }
            catch
            {
            }
        }
        #endregion 构造函数


        #region Command

        private bool CanSettingBtton()
        {
            return !IsRecording;
        }

        /// <summary>
        /// Assigns the backing field rather than the property, so no overlay window is opened while
        /// the constructor is still running.
        /// </summary>
        private void InitRecordingTypes(bool fullScreen)
        {
            _fullScreenRecordingTypeItem = "Full Screen";
            _regionalRecordingTypeItem = "Select Region";
            RecordingTypes.Add(_fullScreenRecordingTypeItem, Translation._(_fullScreenRecordingTypeItem));
            RecordingTypes.Add(_regionalRecordingTypeItem, Translation._(_regionalRecordingTypeItem));
            _recordingTypeItem = fullScreen ? _fullScreenRecordingTypeItem : _regionalRecordingTypeItem;
        }

        /// <summary>
        /// Hotkeys are unregistered with the settings object loaded before the dialog, so this must
        /// happen before LoadRecordingSetting replaces it; afterwards the possibly changed list is
        /// registered and listened to again.
        /// </summary>
        private void SettingBtton()
        {
            Logger.Info("screen record setting begin.");
            RemoveHotkeyListener();
            UnregisterHotKeys();
            // Modal dialog owned by the control window; execution continues only after it closes.
            Application.Current.ShowDialog<ScreenRecordSettingView>(new ScreenRecordSettingView(new ScreenRecordSettingViewModel()), "ScreenRecordSettingWindowStyle", ownedWindow: DialogWindow);
            LoadRecordingSetting();
            RegisterHotKeys();
            AddHotkeyListener();
            Logger.Info("screen record setting finisehd.");
        }

        private void SetVolume()
        {
            IsVolume = !IsVolume;
        }

        private void SetMicrophone()
        {
            IsMicrophone = !IsMicrophone;
        }

        /// <summary>
        /// Closes whatever overlay is open before showing the one for the current mode, so at most
        /// one of the two tool views is tracked at a time.
        /// </summary>
        internal void ShowFullOrRegionalSelectionWindow()
        {
            CloseRegionalSelectionWindow();
            if (IsFullScreen)
            {
                ShowFullScreenRegionalWindow();
                return;
            }
            ShowRegionalSelectionWindow();
        }

        /// <summary>
        /// _regionalSelectionWindow keeps its reference after closing; only the two tool views are
        /// reset to null, which Start uses to tell whether a capture area exists.
        /// </summary>
        private void CloseRegionalSelectionWindow()
        {
            _selectRegionView?.DialogWindow?.Close();
            _fullScreenView?.DialogWindow?.Close();
            _regionalSelectionWindow?.Close();
            _fullScreenView = null;
            _selectRegionView = null;
        }

        private void ShowFullScreenRegionalWindow()
        {
            _fullScreenView = Application.Current.ShowOnScreen<FullScreenView>(new FullScreenView(new Tools.FullScreenViewModel()), "OverLayWindowStyle");
        }

        /// <summary>
        /// The callback fires when the user finishes or cancels dragging; a cancel closes the
        /// selector without creating a region overlay.
        /// </summary>
        private void ShowRegionalSelectionWindow()
        {
            _regionalSelectionWindow = new RegionalSelectionWindow
            {
                WindowStyle = WindowStyle.None,
                AllowsTransparency = true
            };
            _regionalSelectionWindow.action += (bool isselect, System.Windows.Point point, System.Windows.Size size) =>
            {
                Logger.Info($"Canvas1：{_regionalSelectionWindow.Canvas.ActualWidth} * {_regionalSelectionWindow.Canvas.ActualHeight}," + $"SelectRegion: x={point.X},y={point.Y},w={size.Width},h={size.Height}");
                _regionalSelectionWindow?.Close();
                if (!isselect)
                {
                    return;
                }

                // Invalid or off-screen coordinates are clamped, and the size is raised to at
                // least 100×100; for example point (-5, NaN) with size 40×300 becomes (0, 0) with
                // 100×300.
                if (double.IsNaN(point.X) || point.X < 0)
                {
                    point.X = 0;
                }
                if (double.IsNaN(point.Y) || point.Y < 0)
                {
                    point.Y = 0;
                }
                if (double.IsNaN(size.Width) || size.Width < 100)
                {
                    size.Width = 100;
                }
                if (double.IsNaN(size.Height) || size.Height < 100)
                {
                    size.Height = 100;
                }
                _selectRegionView = Application.Current.ShowOnScreen<SelectRegionView>(new SelectRegionView(new Tools.SelectRegionViewModel(point, size, this)
                {
                    IsSelectRegion = true
                }), "OverLayWindowStyle");
            };
            // Modal, so this method returns only after the selector closes and the callback has
            // run.
            _regionalSelectionWindow.ShowDialog();
        }
        /// <summary>
        /// The settings object is replaced even when its hotkey list is empty; in that case the
        /// method returns before _hotkeyList is updated, so it keeps the previous list.
        /// </summary>
        private void LoadRecordingSetting()
        {
            _screenRecordingSetting = _settingService.GetSettings();
            if (_screenRecordingSetting == null || !_screenRecordingSetting.HotkeyList.Any())
            {
                return;
            }
            _hotkeyList = _screenRecordingSetting.HotkeyList;
            if (_screenRecordingSetting.HotkeyList == null || !_screenRecordingSetting.HotkeyList.Any())
            {
                Logger.Error("ProcessHotkey hotkeyList is empty,list:" + _screenRecordingSetting.ToJson());
            }
        }

        /// <summary>
        /// Stops an active recording, clears the state flags, closes overlays, detaches the hotkeys
        /// and finally stops both audio captures and releases the endpoints; device errors are only
        /// logged.
        /// </summary>
        public void Dispose()
        {
            isDispose = true;
            if (IsRecording)
            {
                _screenRecorderService.StopRecorder();
            }
            IsRecording = false;
            _isCountdown = false;
            StateControlIsVisibility = Visibility.Collapsed;
            CloseRegionalSelectionWindow();
            RemoveHotkeyListener(); //移除listen监听
            UnregisterHotKeys(); //取消热键注册
            try
            {
                this.capture?.StopRecording();
                this.waveIn?.StopRecording();
                this.speaker?.Dispose();
                this.microphone?.Dispose();
            }
            catch (Exception ex)
            {
                Logger.Error("microphone And speaker Dispose error:", ex);
            }
        }

        /// <summary>
        /// 取消注册快捷键
        /// </summary>
        private void UnregisterHotKeys()
        {
            // Does nothing when no settings or no hotkeys were loaded, matching the guard in
            // RegisterHotKeys so only a registered list is released.
            if (_screenRecordingSetting == null || !_screenRecordingSetting.HotkeyList.Any())
            {
                return;
            }

            _settingService.UnregisterHotKeys(_screenRecordingSetting);
        }

        /// <summary>
        /// 注册快捷键
        /// </summary>
        private void RegisterHotKeys()
        {
            if (_screenRecordingSetting == null || !_screenRecordingSetting.HotkeyList.Any())
            {
                return;
            }
            _settingService.RegisterHotKeys(_screenRecordingSetting);
        }

        /// <summary>
        /// Listens to every message pumped on the UI thread; HotKeyReceived filters it down to
        /// WM_HOTKEY.
        /// </summary>
        void AddHotkeyListener()
        {
            ComponentDispatcher.ThreadPreprocessMessage += HotKeyReceived;
        }

        void RemoveHotkeyListener()
        {
            ComponentDispatcher.ThreadPreprocessMessage -= HotKeyReceived;
        }

        /// <summary>
        /// For WM_HOTKEY the wParam carries the id given at registration, which ProcessHotkey
        /// matches against HotkeyList ids; failures are logged and the message is left unhandled.
        /// </summary>
        void HotKeyReceived(ref MSG message, ref bool handled)
        {
            if (message.message == WindowsMessageHotKey)
            {
                int id = 0;
                try
                {
                    id = message.wParam.ToInt32();
                    ProcessHotkey(id);
                }
                catch (Exception ex)
                {
                    Logger.Error($"id={id},list={_hotkeyList.ToJson()},error:{ex.Message}", ex);
                }
            }
        }

        /// <summary>
        /// 处理单个快捷键操作
        /// </summary>
        /// <param name="Id"></param>
        void ProcessHotkey(int Id)
        {
            // An id with no matching entry is logged and ignored.
            var hotkey = _screenRecordingSetting.HotkeyList.FirstOrDefault(k => k.Id == Id);
            if(hotkey==null){
                Logger.Error($"ProcessHotkey hotkey is empty,{Id},list:{_hotkeyList.ToJson()}");
                return;
            }
            switch (hotkey.FuncName)
            {
                case FunctionNames.StartOrStop:
                    StartOrStop();
                    break;
                case FunctionNames.PauseOrResume:
                    PauseOrResume();
                    break;
                // Switching capture mode by hotkey is allowed only while idle, and goes through
                // RecordingTypeItem so the matching overlay opens.
                case FunctionNames.CustomRegion:
                    if (!IsRecording)
                    {
                        RecordingTypeItem = _regionalRecordingTypeItem;
                    }
                    break;
                case FunctionNames.FullScreen:
                    if (!IsRecording)
                    {
                        RecordingTypeItem = _fullScreenRecordingTypeItem;
                    }
                    break;
            }
        }

        #region Window同步

        private void Close()
        {
            DialogWindow.Close();
        }

        /// <summary>
        /// Minimising leaves the taskbar entry as it is; only restoring re-enables it and brings
        /// the window to the front.
        /// </summary>
        private void ShowWindow(bool isShow)
        {
            DialogWindow.WindowState = isShow ? WindowState.Normal : WindowState.Minimized;
            if (DialogWindow.WindowState == WindowState.Normal)
            {
                DialogWindow.ShowInTaskbar = true;
                DialogWindow.Activate();
            }
        }

        #endregion Window同步

        #region Recording

        /// <summary>
        /// Presses during the countdown are ignored, so a second hotkey press cannot stop or
        /// restart a recording that is still starting.
        /// </summary>
        private void StartOrStop()
        {
            if (isDispose)
            {
                return;
            }
            Logger.Debug($"s StartOrStop IsRecording = {IsRecording},IsCountdown={_isCountdown}");
            if (_isCountdown)
            {
                return;
            }
            if (!IsRecording)
            {
                Start();
            }
            else
            {
                Stop();
            }
            Logger.Debug($"e StartOrStop IsRecording = {IsRecording}");
        }

        /// <summary>
        /// Marks the session as recording before any checks; every early return below must undo
        /// IsRecording and _isCountdown so the buttons and hotkeys come back.
        /// </summary>
        private void Start()
        {
            _gAService.AddRecord("rec");
            IsRecording = true;
            var screenRecordingSetting = _settingService.GetSettings();
            // A missing output folder falls back to the default one, saved so that the recorder
            // service records into it.
            if (!Directory.Exists(screenRecordingSetting.OutPutFolder))
            {
                var defaultSettings = _settingService.GetDefaultSettings();
                screenRecordingSetting.OutPutFolder = defaultSettings.OutPutFolder;
                _settingService.SettingsSaved(screenRecordingSetting);
            }
            // An output folder without write permission aborts the start after the user has been
            // notified.
            if (!PermissionDetection.CheckFolderPermissionAndNotify(screenRecordingSetting.OutPutFolder))
            {
                _isCountdown = false;
                IsRecording = false;
                return;
            }
            _screenRecorderService = Ioc.Default.GetService<IScreenRecorderService>();
            _screenRecorderService.TimerAction = FFmpegCallbackAction;
            // Resets the elapsed time shown to 0 before the new session reports its own.
            RecordingTime = new TimeSpan();//把计时器首先归0，防止重复开始录制
            _isCountdown = true;
            ////设置要录制的裁剪窗体
            var rectangle = new Rectangle();
            #region 全屏

            // With no full-screen overlay the rectangle stays empty, and the size check below
            // aborts the start; the overlay is closed once its rectangle is read so it is not
            // captured.
            if (IsFullScreen)
            {
                if (_fullScreenView != null)
                {
                    if (_fullScreenView == null || !_fullScreenView.DialogWindow.IsVisible)
                    {
                        _isCountdown = false;
                        IsRecording = false;
                        return;
                    }
                    rectangle = _fullScreenView.ViewModel.GetSelectRect();
                    _fullScreenView.DialogWindow.Close();
                }
            }

            #endregion 全屏

            #region 部分

            // The region overlay stays open during recording and is switched out of edit mode by
            // the IsRecording setter.
            if (!IsFullScreen && _selectRegionView != null)
            {
                if (_selectRegionView == null || !_selectRegionView.DialogWindow.IsVisible)
                {
                    _isCountdown = false;
                    IsRecording = false;
                    return;
                }
                rectangle = _selectRegionView.ViewModel.GetSelectRect();
            }

            #endregion 部分
            ////录制的宽高小于0，则返回
            if (rectangle.Width <= 0 || rectangle.Height <= 0)
            {
                _isCountdown = false;
                Logger.Error($"StartOrStop width={rectangle.Width},height={rectangle.Height}");
                IsRecording = false;
                return;
            }
            // Reads the flag from the settings loaded at construction or after the setting dialog,
            // not from the copy fetched at the top of Start.
            if (_screenRecordingSetting.ToTrayWhenStartReocrding)
            {
                ShowWindow(false);
            }
            ////录制器启动
            ShowCountdownView();
            // A missing device is recorded with volume 0, otherwise the current meter gain from 0
            // to 1 is used.
            var options = _settingService.GetFullScreenDefaultOptions();
            options.OutputVolume = speaker == null ? 0 : VolumeValue; //绑定扬声器音量
            options.InputVolume = microphone == null ? 0 : MicrophoneValue;//绑定麦克风音量
            options.RegionRect = rectangle;
            Logger.Debug($"e Start ScreenRecord RegionRect = {rectangle.X},{rectangle.Y},{rectangle.Width},{rectangle.Height}");
            // Called only after the modal countdown has closed, so capture begins after the
            // countdown ends.
            _screenRecorderService.StartRecorder(options);
            _isCountdown = false;
            StateControlIsVisibility = _screenRecordingSetting.IsShowToolBar
                ? Visibility.Visible
                : Visibility.Collapsed;
            Logger.Debug($"e StartOrStop IsRecording = {IsRecording}");
        }

        /// <summary>
        /// StopRecorder is called only for a live recording, then the control window is closed in
        /// every case.
        /// </summary>
        private void Stop()
        {
            if (IsRecording)
            {
                _screenRecorderService.StopRecorder(); //录制器停止
            }
            IsRecording = false;
            Close();
        }

        /// <summary>
        /// Unlike Stop, it does not call StopRecorder; it is reached only from the recorder
        /// callback, which has already ended the session.
        /// </summary>
        private void CallbackStop()
        {
            IsRecording = false;
            Close();
        }

        /// <summary>
        /// Ignored when idle or counting down; otherwise it flips between the recorder's Paused and
        /// Continue and mirrors the result in IsPause.
        /// </summary>
        private void PauseOrResume()
        {
            if (!IsRecording || _isCountdown)
            {
                return;
            }
            if (!IsPause)
            {
                _screenRecorderService.Paused();
                IsPause = true;
            }
            else
            {
                _screenRecorderService.Continue();
                IsPause = false;
            }
        }

        private bool CanPauseOrResumeCommand()
        {
            return IsRecording && !_isCountdown;
        }

        /// <summary>
        /// 显示倒计时
        /// </summary>
        private void ShowCountdownView()
        {
            // The first StartOrStop hotkey supplies the label; without one the countdown gets an
            // empty string.
            var hotkeyModel = _screenRecordingSetting.HotkeyList.FirstOrDefault(f => f.FuncName == FunctionNames.StartOrStop);
            string hotkey = string.Empty;
            if (hotkeyModel != null)
            { 
                // The label shown in the countdown, as the hotkey settings show it, such as "Ctrl + Shift + F10".
                hotkey = hotkeyModel.GetDisplayName();
            }
            // Modal overlay; Start waits here until it closes.
            Application.Current.ShowDialog<CountdownView>(new CountdownView(new Tools.CountdownViewModel(hotkey)), "OverLayWindowStyle");
        }

        #endregion Recording

        #endregion Command

        #region Command function

        /// <summary>
        /// Errors and tips end the session on the UI thread, with a message box for errors only;
        /// Other shows the translated error text but keeps recording; Time updates the clock from
        /// the reported duration in seconds, for example 75 gives 00:01:15.
        /// </summary>
        private void FFmpegCallbackAction(FFmpegErrorType ffmpegErrorType, CaptureRecordModel captureRecord, string error)
        {
            switch (ffmpegErrorType)
            {
                case FFmpegErrorType.Errorr:
                    Application.Current.Dispatcher.Invoke(() =>
                    {
                        Application.Current.ShowSolrevioMessgeBox(Translation._("Recording error occurred."), SolrevioMessgeType.OK);
                        CallbackStop();
                    });
                    break;

                case FFmpegErrorType.Tips:
                    Application.Current.Dispatcher.Invoke(() =>
                    {
                        CallbackStop();
                    });
                    break;

                case FFmpegErrorType.Time:
                    RecordingTime = TimeSpan.FromSeconds(captureRecord.Duration);
                    break;
                case FFmpegErrorType.Other:
                    Application.Current.Dispatcher.Invoke(() =>
                    {
                        Application.Current.ShowSolrevioMessgeBox(Translation._(error), SolrevioMessgeType.OK);
                    });
                    break;

                case FFmpegErrorType.CreateRecordingFileComplete:
                    OnCreateRecordingFileComplete?.Invoke();
                    break;
            }
        }

        private void ShowMainWindow()
        {
            ShowWindow(true);
        }

        /// <summary>
        /// Exit goes through Stop, so an active recording is ended before the control window
        /// closes.
        /// </summary>
        private void Exit()
        {
            Stop();
        }

        #endregion Command function
    }
}
