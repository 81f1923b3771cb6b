/*
 * Tracks the selected speaker and microphone and polls their peak levels for display. Two
 * long-running background tasks each block on a ManualResetEvent. While the matching Capture flag
 * is on, the event is set, and the task reads the selected device's PeakLevel through
 * syncContext.Run every 50 ms and stores it in the level property. Selecting a device stops peak
 * listening on the previous one and starts it on the new one only when capture for that kind is
 * on. When the audio data source reports a device change, the default speaker and microphone are
 * assigned again.
 */
using SolreVio.Captura.CapturaBase;
using SolreVio.Captura.CapturaCore;
using StyletIoC;
using System;
using System.Threading;
using System.Threading.Tasks;
using Stylet.Logging;

namespace SolreVio.Captura.Models {
    /// <summary>
    /// Model having both microphone and speaker selection and peak level properties.
    /// </summary>
    public class AudioSourceModel : Stylet.PropertyChangedBase, IDisposable {

        /// <summary>
        /// Exceptions from device peak-level calls are logged here instead of escaping the setters
        /// or the polling loops.
        /// </summary>
        private readonly ILogger _logger = LogManager.GetLogger(typeof(CapturaBootstrapper));
        private readonly IContainer _container;
        /// <summary>
        /// Shared by both polling tasks and the device-update handler.
        /// </summary>
        private readonly SyncContextManager syncContext = new SyncContextManager();

        private IAudioDataSource _audioDataSource;
        /// <summary>
        /// Resolved from the container on first read, which happens in the constructor, and then
        /// cached.
        /// </summary>
        public IAudioDataSource AudioDataSource {
            get {
                if (_audioDataSource == null)
                    _audioDataSource = _container.Get<IAudioDataSource>();
                return _audioDataSource;
            }
        }

        private IAudioItem _selectedSpeaker;
        public IAudioItem SelectedSpeaker {
            get => _selectedSpeaker;
            private set {
                // The previous device is captured before SetAndNotify overwrites the field, so its
                // listening can be stopped. SetAndNotify returns false for an equal value, so
                // selecting the current device again does nothing.
                var last = SelectedSpeaker;
                if (SetAndNotify(ref _selectedSpeaker, value)) {
                    try {
                        last?.StopListeningForPeakLevel();
                        // During construction CaptureSpeaker is still false at this point, so
                        // listening actually starts later, when the constructor turns
                        // CaptureSpeaker on.
                        if (CaptureSpeaker && _selectedSpeaker != null) {
                            _selectedSpeaker.StartListeningForPeakLevel();
                        }
                    } catch (Exception e) {
                        _logger.Error(e);
                    }
                }
            }
        }

        private IAudioItem _selectedMicrophone;
        public IAudioItem SelectedMicrophone {
            get => _selectedMicrophone;
            private set {
                var last = SelectedMicrophone;

                if (SetAndNotify(ref _selectedMicrophone, value)) {
                    try {
                        last?.StopListeningForPeakLevel();

                        if (CaptureMicrophone && _selectedMicrophone != null) {
                            _selectedMicrophone.StartListeningForPeakLevel();
                        }
                    } catch (Exception e) {
                        _logger.Error(e);
                    }
                }
            }
        }

        /// <summary>
        /// Set means the matching polling loop runs, and reset means it blocks at WaitOne.
        /// </summary>
        private ManualResetEvent continueListeningMicrophone;
        private ManualResetEvent continueListeningSpeaker;
        private readonly Task listeningMicrophoneTask;
        private readonly Task listeningSpeakerTask;
        private bool _captureMicrophone;
        private bool _captureSpeaker;
        
        private double _speakerPeakLevel;

        public double SpeakerPeakLevel {
            get => _speakerPeakLevel;
            set => SetAndNotify(ref _speakerPeakLevel, value);
        }

        private double _micPeakLevel;

        public double MicPeakLevel {
            get => _micPeakLevel;
            set => SetAndNotify(ref _micPeakLevel, value);
        }

        public bool CaptureMicrophone {
            get => _captureMicrophone;
            set {
                if (SetAndNotify(ref _captureMicrophone, value)) {
                    // Zeroed on every toggle so an old level is not shown after switching.
                    MicPeakLevel = 0;

                    if (value) {
                        // The device starts listening before the event releases the polling loop,
                        // so the first read has a live source.
                        _selectedMicrophone?.StartListeningForPeakLevel();
                        continueListeningMicrophone.Set();
                    } else {
                        _selectedMicrophone?.StopListeningForPeakLevel();
                        // The loop blocks at its next WaitOne, so the level stays at the 0 written
                        // above apart from a read already in progress.
                        continueListeningMicrophone.Reset();
                    }
                }

            }
        }

        public bool CaptureSpeaker {
            get => _captureSpeaker;
            set {
                if (SetAndNotify(ref _captureSpeaker, value)) {
                    SpeakerPeakLevel = 0;

                    if (value) {
                        _selectedSpeaker?.StartListeningForPeakLevel();
                        continueListeningSpeaker.Set();
                    } else {
                        _selectedSpeaker?.StopListeningForPeakLevel();
                        continueListeningSpeaker.Reset();
                    }
                }
            }
        }

        public AudioSourceModel(IContainer container) {
            _container = container;
            /// 监听麦克风
            continueListeningMicrophone = new ManualResetEvent(false);
            // LongRunning is used because the loop blocks for the lifetime of the model. The event
            // is created on the line before so the loop's null check passes.
            listeningMicrophoneTask = Task.Factory.StartNew(() => ListeningMicPeakLevel(), TaskCreationOptions.LongRunning);
            /// 监听扬成器
            continueListeningSpeaker = new ManualResetEvent(false);
            listeningSpeakerTask = Task.Factory.StartNew(() => ListeningSpeakerPeakLevel(), TaskCreationOptions.LongRunning);
            /// 初始化
            SelectedSpeaker = AudioDataSource.DefaultSpeaker;
            SelectedMicrophone = AudioDataSource.DefaultMicrophone;
            // The devices are selected first while capture is off, and then this line starts
            // listening and releases the loop. With no default speaker, the value stays false,
            // SetAndNotify reports no change, and nothing runs.
            CaptureSpeaker = AudioDataSource.DefaultSpeaker != null;
            CaptureMicrophone = AudioDataSource.DefaultMicrophone != null;
            /// 带变动的设备刷新
            AudioDataSource.DevicesUpdated += delegate {
                syncContext.Run(delegate {
                    SelectedSpeaker = AudioDataSource.DefaultSpeaker;
                    SelectedMicrophone = AudioDataSource.DefaultMicrophone;
                }, true);
            };
        }

        /// <summary>
        /// 带变动的设备刷新
        /// </summary>
        private void RefershDevices() {
            SelectedSpeaker = AudioDataSource.DefaultSpeaker;
            SelectedMicrophone = AudioDataSource.DefaultMicrophone;
        }

        /// <summary>
        /// 监听麦克风音量
        /// </summary>
        private void ListeningMicPeakLevel() {
            if (continueListeningMicrophone == null)
                return;
            // WaitOne returns true once signalled. Each pass costs about 50 ms plus the time the
            // Run call takes.
            while (continueListeningMicrophone.WaitOne()) {
                syncContext.Run(delegate {
                    try {
                        // With no microphone selected, the level shown is 0.
                        MicPeakLevel = SelectedMicrophone?.PeakLevel ?? 0;
                    } catch (Exception e) {
                        _logger.Error(e);
                        // Polling stays paused after a read failure until CaptureMicrophone is
                        // turned off and on again, because setting it to true while it is already
                        // true changes nothing.
                        continueListeningMicrophone.Reset();
                    }
                    ;
                });
                // Blocks this dedicated thread for about 50 ms, which gives roughly 20 level
                // updates a second.
                Task.Delay(50).Wait();
            }
        }

        /// <summary>
        /// 监听扬成器音量
        /// </summary>
        private void ListeningSpeakerPeakLevel() {
            if (continueListeningSpeaker == null)
                return;
            while (continueListeningSpeaker.WaitOne()) {
                syncContext.Run(delegate {
                    try {
                        SpeakerPeakLevel = SelectedSpeaker?.PeakLevel ?? 0;
                    } catch (Exception e) {
                        _logger.Error(e);
                        continueListeningSpeaker.Reset();
                    }
                    ;
                });
                Task.Delay(50).Wait();
            }
        }

        /// <summary>
        /// Releases both gating events and clears the fields.
        /// </summary>
        public void Dispose() {
            continueListeningSpeaker.Dispose();
            continueListeningSpeaker = null;

            continueListeningMicrophone.Dispose();
            continueListeningMicrophone = null;
        }
    }
}
