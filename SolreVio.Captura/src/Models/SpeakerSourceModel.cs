/*
 * Builds the speaker list offered in settings and polls the selected speaker's peak level. The
 * list holds the default speaker first, followed by each speaker from the data source. A
 * long-running task blocks on a ManualResetEvent and, while RecordSpeaker is on, reads PeakLevel
 * through syncContext.Run every 50 ms. Changing the selection moves peak listening from the old
 * device to the new one.
 */
using SolreVio.Captura.CapturaBase;
using SolreVio.Captura.CapturaCore;
using Stylet;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace SolreVio.Captura.Models {
    /// <summary>
    /// Model for audio sources, primarily for the settings' UI.
    /// </summary>
    public class SpeakerSourceModel : PropertyChangedBase {
        /// <summary>
        /// The background task checks for the peak level of the microphone or speaker
        /// </summary>
        private ManualResetEvent continueListeningSpeaker;
        private readonly Task listeningSpeakerTask;

        public IAudioDataSource AudioDataSource { get; }

        public ReadOnlyCollection<IAudioItem> AvailableSpeakers { get; }

        private double speakerPeakLevel;

        public double SpeakerPeakLevel {
            get => speakerPeakLevel;
            set => SetAndNotify(ref speakerPeakLevel, value);
        }

        private IAudioItem selectedSpeaker;

        public IAudioItem SelectedSpeaker {
            get => selectedSpeaker;
            set {
                var lastSpeaker = SelectedSpeaker;

                // A null value falls back to the first list entry, which is the default speaker
                // when one exists; an empty list gives null.
                if (SetAndNotify(ref selectedSpeaker, value ?? AvailableSpeakers.FirstOrDefault())) {
                    lastSpeaker?.StopListeningForPeakLevel();

                    // InitSpeakers runs before RecordSpeaker is turned on, so during construction
                    // listening starts only when the constructor sets RecordSpeaker.
                    if (RecordSpeaker) {
                        selectedSpeaker?.StartListeningForPeakLevel();
                    }
                }
            }
        }

        private bool _recordSpeaker;

        public bool RecordSpeaker {
            get => _recordSpeaker;
            set {
                if (SetAndNotify(ref _recordSpeaker, value)) {
                    SpeakerPeakLevel = 0;

                    if (value) {
                        selectedSpeaker?.StartListeningForPeakLevel();
                        continueListeningSpeaker.Set();
                    } else {
                        selectedSpeaker?.StopListeningForPeakLevel();
                        continueListeningSpeaker.Reset();
                    }
                }
            }
        }

        readonly ObservableCollection<IAudioItem> speakers = new ObservableCollection<IAudioItem>();
        private readonly SyncContextManager syncContext = new SyncContextManager();

        public SpeakerSourceModel(IAudioDataSource audioDataSource) {
            AudioDataSource = audioDataSource;
            AvailableSpeakers = new ReadOnlyCollection<IAudioItem>(speakers);
            // The field is set directly so InitSpeakers can reselect this device by name without
            // going through the setter.
            selectedSpeaker = audioDataSource.DefaultSpeaker;
            InitSpeakers();
            
            /// 扬成器监听
            continueListeningSpeaker = new ManualResetEvent(false);
            // The event is created first because the RecordSpeaker setter calls Set or Reset on
            // it.
            listeningSpeakerTask = Task.Factory.StartNew(() => ListeningSpeakerPeakLevel(), TaskCreationOptions.LongRunning);
            // 有扬声器设备? 开启监听
            RecordSpeaker = AvailableSpeakers.Count != 0;
        }

        private void AudioDataSource_DevicesUpdated() {
            InitSpeakers();
        }

        private void InitSpeakers() {
            try {
                // Saved before the items are disposed, because the rebuilt list holds new
                // instances that can only be matched by name.
                var lastSpeakerName = SelectedSpeaker?.Name;

                // Every listed speaker, including the default entry, is disposed before the list
                // is refilled.
                foreach (var aSpeaker in speakers) {
                    aSpeaker.Dispose();
                }

                speakers.Clear();

                if (AudioDataSource.DefaultSpeaker != null) {
                    speakers.Add(AudioDataSource.DefaultSpeaker);
                }

                foreach (var speaker in AudioDataSource.Speakers) {
                    speakers.Add(speaker);
                }

                var previousSpeaker = speakers.FirstOrDefault(M => M.Name == lastSpeakerName);
                // With no match this passes null, which the setter turns into the first entry.
                SelectedSpeaker = previousSpeaker;
            } catch (System.Exception e) {
                throw e;
            }
        }

        private void ListeningSpeakerPeakLevel() {
            // Runs only while RecordSpeaker keeps the event set, roughly once every 50 ms.
            while (continueListeningSpeaker.WaitOne()) {
                syncContext.Run(() => {
                    SpeakerPeakLevel = SelectedSpeaker?.PeakLevel ?? 0;
                });
                Task.Delay(50).Wait();
            }
        }

        /// <summary>
        /// Releases the gating event and clears the field.
        /// </summary>
        public void Dispose() {
            continueListeningSpeaker.Dispose();
            continueListeningSpeaker = null;
        }
    }
}
