/*
 * Runs one recording session. It builds either an audio-only recorder or a video recorder from
 * RecordingModelParams and the settings, subscribes to its events, and moves RecorderState between
 * NotRecording, Recording and Paused, publishing each change on the event aggregator.
 * InitializeRecorder must be called before StartRecording, which may first show the countdown
 * dialog and starts the recorder only if that dialog completes. StopRecording either cancels the
 * countdown or stops the recorder off the UI thread, then detaches and disposes the recorder and
 * clears IsInitialed. Services are fetched lazily from the container, and a system suspend pauses
 * an active recording.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SolreVio.Captura.CapturaBase;
using SolreVio.Captura.CapturaBase.MouseKeyHook;
using SolreVio.Captura.CapturaCore;
using SolreVio.Captura.CapturaCore.MouseKeyHook;
using SolreVio.Captura.Models;
using SolreVio.Captura.Service;
using SolreVio.Controls;
using NGettext.Wpf;
using Stylet;
using Stylet.Logging;
using StyletIoC;
using Settings = SolreVio.Captura.Models.Settings.SettingsManager;
using System.Threading.Tasks;

namespace SolreVio.Captura.ViewModels
{

    /// <summary>
    /// 我不太喜欢这里的实现,但是暂时不想动它了
    /// </summary>
    public class RecordingViewModel : PropertyChangedBase, IDisposable
    {
        static readonly ILogger logger = LogManager.GetLogger(typeof(CapturaBootstrapper));
        readonly IContainer container;
        IRecorder recorder;

        /// <summary>
        /// The recorder event handlers below route their work through this before touching bound
        /// properties or window visibility.
        /// </summary>
        readonly SyncContextManager syncContext = new SyncContextManager();

        IFpsManager fpsManager;

        IPlatformServices platformServices;

        IMainWindow mainWindwoProvider;

        Settings _settingsManager;
        public Settings SettingsManager
        {
            get
            {
                if (_settingsManager == null)
                    _settingsManager = container.Get<Settings>();

                return _settingsManager;
            }
        }

        public IFpsManager FpsManager
        {
            get
            {
                if (fpsManager == null)
                    fpsManager = container.Get<IFpsManager>();

                return fpsManager;
            }
        }

        public IPlatformServices PlatformServices
        {
            get
            {
                if (platformServices == null)
                    platformServices = container.Get<IPlatformServices>();

                return platformServices;
            }
        }

        public IMainWindow MainWindwoProvider
        {
            get
            {
                if (mainWindwoProvider == null)
                    mainWindwoProvider = container.Get<IMainWindow>();

                return mainWindwoProvider;
            }
        }
        public bool IsInitialed { get; private set; } = false;

        RecorderState recorderState = RecorderState.NotRecording;
        public RecorderState RecorderState
        {
            get { return recorderState; }
            private set
            {
                // SetAndNotify returns true only when the value actually changes, so setting the
                // same state twice publishes nothing.
                if (SetAndNotify(ref recorderState, value))
                {
                    EventAggregator.Publish(value);
                }
            }
        }

        public string OutputFullName { get; private set; }

        /// <summary>
        /// True only once the recorder has really been started after the countdown; OnPauseExecute
        /// ignores requests while it is false.
        /// </summary>
        bool isStartRecording = false;

        IEventAggregator _eventAggregator;
        public IEventAggregator EventAggregator
        {
            get
            {
                // The blank line does not end the if; the assignment below is its body.
                if (_eventAggregator == null)

                    _eventAggregator = container.Get<IEventAggregator>();
                return _eventAggregator;
            }
        }

        PreStartCountdownViewModel _preStartCountdownViewModel;
        /// <summary>
        /// Created once and reused, so StopRecording checks the same instance that StartCountDown
        /// showed.
        /// </summary>
        public PreStartCountdownViewModel PreStartCountdownViewModel
        {
            get
            {
                if (this._preStartCountdownViewModel == null)
                    this._preStartCountdownViewModel = container.Get<PreStartCountdownViewModel>();
                return this._preStartCountdownViewModel;
            }
        }

        /// <summary>
        /// Resolved from the container on every access.
        /// </summary>
        public IWindowManager WindowManager => container.Get<IWindowManager>();


        TimeSpan _timeSpan;
        public TimeSpan TimeSpan { get => _timeSpan; set => SetAndNotify(ref _timeSpan, value); }

        public RecordingViewModel(IContainer container)
        {
            this.container = container;

            // SystemEvents is static and keeps a reference to this handler until Dispose removes
            // it.
            Microsoft.Win32.SystemEvents.PowerModeChanged += SystemEvents_PowerModeChanged;
        }

        private void SystemEvents_PowerModeChanged(object sender, Microsoft.Win32.PowerModeChangedEventArgs e)
        {
            // The state check matters because OnPauseExecute toggles; calling it while Paused
            // would resume the recording.
            if (e.Mode == Microsoft.Win32.PowerModes.Suspend && RecorderState == RecorderState.Recording)
            {
                OnPauseExecute();
            }

        }

        IRecorder GetAudioRecorder(NoVideoItem AudioWriter, IAudioRecordedProvider AudioProvider,string AudioFileName =null)
        {
            // The file name falls back to OutputFullName. When AudioProvider is null, a null
            // WaveFormat is passed.
            var AudioFileWriter = AudioWriter.AudioWriterItem.GetAudioFileWriter(AudioFileName ?? OutputFullName, AudioProvider?.WaveFormat, SettingsManager.AudioSettings.Quality);
            return new AudioRecorder(AudioFileWriter, AudioProvider);
        }
        /// <summary>
        /// Failures while building the provider, writer or recorder are logged, and null is
        /// returned instead of an exception; InitializeRecorder turns that null into
        /// InvalidOperationException.
        /// </summary>
        IRecorder GetVideoRecorder(IAudioRecordedProvider AudioProvider, RecordingModelParams RecordingParams, IMouseKeyHook mouseKeyHook)
        {
            IRecorder recorder = null;
            try
            {
                var provider = GetImageProviderWithOverlays(RecordingParams, mouseKeyHook);//获得图像提供者
                IVideoFileWriter fileWriter = GetVideoFileWriter(provider, AudioProvider, RecordingParams);
                recorder = new Recorder(fileWriter, provider, SettingsManager.VideoSettings.FrameRate, FpsManager, AudioProvider, SettingsManager.RecordingSettings.RecordingDuration);
            }
            catch (Exception ex)
            {
                logger.Error(ex);
            }
            return recorder;
        }

        IVideoFileWriter GetVideoFileWriter(IImageProvider ImgProvider, IAudioRecordedProvider AudioProvider, RecordingModelParams RecordingParams)
        {
            // No video writer is built for NoVideoItem, although InitializeRecorder sends that
            // case to the audio path anyway.
            if (RecordingParams.VideoItem is NoVideoItem)
                return null;

            //整合参数
            var videoWriterArgs = new VideoWriterArgs
            {
                FileName = OutputFullName,
                FrameRate = SettingsManager.VideoSettings.FrameRate,
                ImageProvider = ImgProvider,
                VideoQuality = SettingsManager.VideoSettings.Quality,
                AudioProvider = AudioProvider,
                IsMoreThan2K = ScopeLimitUtil.GetInstance.IsMoreThan2K,
            };

            return RecordingParams.VideoWriter.GetVideoFileWriter(videoWriterArgs);

        }

        IImageProvider GetImageProviderWithOverlays(RecordingModelParams RecordingParams, IMouseKeyHook mouseKeyHook)
        {
            // The flag is true only when exactly one of ShowMouseCursor and ShowMouseArea is on;
            // both on or both off pass false.
            var imageProvider = RecordingParams.VideoItem?.GetImageProvider(SettingsManager.MouseSettings.ShowMouseCursor ^ SettingsManager.MouseSettings.ShowMouseArea); //origin

            // Null when VideoItem is null or yields no provider; otherwise the provider is wrapped
            // with the overlays in the order GetOverlays yields them.
            return imageProvider == null ? null : new OverlayedImageProvider(imageProvider, GetOverlays(mouseKeyHook).ToArray());
        }

        /// <summary>
        /// The click overlay uses the shared mouse/key hook for its input events, while the pointer
        /// overlay needs only the platform services and settings.
        /// </summary>
        IEnumerable<IOverlay> GetOverlays(IMouseKeyHook mouseKeyHook)
        {
            yield return new MousePointerOverlay(PlatformServices, SettingsManager);
            yield return new MouseClickOverlay(PlatformServices, mouseKeyHook, SettingsManager);
        }

        /// <summary>
        /// Recoreder error occurred
        /// </summary>
        /// <param name="e"></param>
        void OnErrorOccured(Exception e)
        {
            syncContext.Run(() =>
            {
                // WindowClosedException counts as a normal end: cleanup and UI restore run, but no
                // exception is raised.
                var isOnWindowClosed = e is WindowClosedException;
                AfterRecording();
                //显示用于输出
                MainWindwoProvider.IsVisible = true;
                RecorderState = RecorderState.NotRecording;
                // Cleanup and the state reset come first, so the recorder is already disposed and
                // the window shown when CaptureException propagates.
                if (!isOnWindowClosed) throw new CaptureException(Translation._("Recording failed."), e);
            });
        }
        /// <summary>
        /// 触发规定时长
        /// </summary>
        void OnDurationElapsed()
        {
            // Only forwards the event to subscribers; this class does not stop the recording
            // itself.
            DurationElapsed?.Invoke();
        }

        void OnReportDuration(TimeSpan timeSpan)
        {
            syncContext.Run(() =>
            {
                // Truncates to whole seconds (12.9 s becomes 12 s), so the bound value changes at
                // most once per second.
                TimeSpan = TimeSpan.FromSeconds((int)timeSpan.TotalSeconds);
            });
        }
        //每次录制结束
        void AfterRecording()
        {
            // Handlers are removed before disposal so late events from the old recorder reach
            // nothing. The null check makes repeated calls do nothing.
            if (recorder != null)
            {
                recorder.ErrorOccurred -= OnErrorOccured;
                recorder.DurationElapsed -= OnDurationElapsed;
                recorder.ReportDuration -= OnReportDuration;
                recorder.Dispose();
                recorder = null; 

            }
        }
        /// <summary>
        /// Created on the first video initialization and reused across sessions; only Dispose
        /// releases it.
        /// </summary>
        MouseKeyHook mouseKeyHook;

        /// <summary>
        /// This may throw exception, must execute on main thread
        /// </summary>
        public void InitializeRecorder(RecordingModelParams recordingModelParams)
        {
            // If a recorder already exists, only the displayed time and IsInitialed are reset, and
            // OutputFullName and the recorder stay as they were.
            if (recorder == null)
            {
                var IsAudioOnly = recordingModelParams.VideoItem is NoVideoItem;
                // The video format is lowercased, while the audio format is used as configured.
                var outputFormat = SettingsManager.VideoSettings.OutPutFormat.ToLower();
                if (recordingModelParams.VideoItem is NoVideoItem)
                {
                    outputFormat = SettingsManager.AudioSettings.OutPutFormat;
                }
                // Example: an output folder Out, a default name Rec and the format mp4 give
                // Out\Rec.mp4.
                OutputFullName = System.IO.Path.Combine(SettingsManager.OutPutFolder, PathProvider.DefaultFileName + "." + outputFormat);

                var AudioProvider = recordingModelParams.AudioRecordedProvider;
                if (IsAudioOnly)
                {
                    var AudioWriter = recordingModelParams.VideoItem as NoVideoItem;
                    recorder =  GetAudioRecorder(AudioWriter, AudioProvider);

                }
                else
                {
                    mouseKeyHook = mouseKeyHook ?? new MouseKeyHook();
                    //获得图像提供者
                    recorder = GetVideoRecorder(AudioProvider, recordingModelParams, mouseKeyHook);
                }

                // On failure the audio provider from the params is disposed before throwing, since
                // no recorder took it.
                if (recorder == null)
                {
                    AudioProvider?.Dispose();
                    throw new InvalidOperationException("Failed to initialize recorder");
                }

                recorder.ErrorOccurred += OnErrorOccured;
                recorder.DurationElapsed += OnDurationElapsed;
                recorder.ReportDuration += OnReportDuration;
                // The handlers are attached first, so any event the recorder raises from this call
                // on reaches them.
                recorder.InitializeRecording();
                isStartRecording = false;
            }
           
            TimeSpan = TimeSpan.Zero;
            IsInitialed = true;
        }


        public event Action DurationElapsed;

        /// <summary>
        /// Start recording
        /// </summary>
        public bool StartRecording()
        {
            // StopRecording clears IsInitialed, so every session needs its own InitializeRecorder
            // call.
            if (!IsInitialed)
                throw new InvalidOperationException("Uninitialized,You need to initialize before start");
            // The state is set before the countdown. If the countdown is cancelled through
            // StopRecording, that method sets the state back to NotRecording.
            RecorderState = RecorderState.Recording;
            if (SettingsManager?.MainPanelSettings?.ToTrayWhenStartReocrding == true)
            {
                if (MainWindwoProvider != null)
                    MainWindwoProvider.IsVisible = false;
            }
          
            // StartCountDown blocks in a modal dialog; the recorder starts only if it returns
            // true.
            if (StartCountDown())
            {
                isStartRecording = true;
                recorder?.StartRecording();
                return true;
            }
            return false;
        }
        /// <summary>
        /// 停止录制
        /// </summary>
        /// <returns></returns>
        public async Task StopRecording()
        {
            // The state and flag are cleared first, so pause requests arriving during the stop are
            // ignored.
            RecorderState = RecorderState.NotRecording;
            isStartRecording = false;
            try
            {
                // While the countdown is still open the recorder was never started, so only the
                // dialog is closed; it closes with false and StartRecording then returns false.
                if (this.PreStartCountdownViewModel.IsActive)
                {
                    this.PreStartCountdownViewModel.CancelCountDown();
                }
                else
                {
                    // Stopping runs on a thread-pool thread so the UI stays responsive while the
                    // recorder finishes.
                    await Task.Run(() => recorder?.StopRecording());
                }
            }
            finally
            {
                // Disposal runs even if stopping throws, but then the two lines after the finally
                // block are skipped.
                AfterRecording();
            }
            IsInitialed = false;
            MainWindwoProvider.IsVisible = true;

        }

        public void OnPauseExecute()
        {
            // Toggles between Paused and Recording; any other state is left alone.
            if (!(isStartRecording)) return;
            if (RecorderState == RecorderState.Paused)
            {
                try
                {
                    // Resuming calls StartRecording on the same recorder; the state changes only
                    // if that call succeeds.
                    recorder.StartRecording();
                    RecorderState = RecorderState.Recording;
                }
                catch (Exception e)
                {
                    // The error is shown and logged but not rethrown, and RecorderState keeps its
                    // previous value.
                    MsgProvider.ShowMessageAsync(Translation._("Recording failed."), Translation._("Error"));
                    logger.Error(e);
                    return;

                }

            }
            else if (RecorderState == RecorderState.Recording)
            {
                try
                {
                    recorder.PauseRecording();
                    RecorderState = RecorderState.Paused;

                }
                catch (Exception e)
                {
                    MsgProvider.ShowMessageAsync(Translation._("Recording failed."), Translation._("Error"));

                    logger.Error(e);
                    return;

                }


            }
        }



        #region Recording Count Down 录制倒计时

        bool StartCountDown()
        {
            // Both the enable flag and a positive number of seconds are needed; zero or less skips
            // the dialog and recording proceeds at once.
            if (this.SettingsManager.RecordingSettings.CountdownBeforeRecordingEnable
                && this.SettingsManager.RecordingSettings.CountdownBeforeRecording > 0 )
            {
                // ShowDialog returns bool?, so both null and false mean recording does not start.
                return WindowManager.ShowDialog(this.PreStartCountdownViewModel) == true;
            }

            return true;
        }

        #endregion

        public void Dispose()
        {
            // Releases the hook shared by video sessions and removes the static power-event
            // handler.
            mouseKeyHook?.Dispose();
            Microsoft.Win32.SystemEvents.PowerModeChanged -= SystemEvents_PowerModeChanged;
        }
    }
}
