/*
 * Builds the microphone list offered in settings and polls the selected microphone's peak level.
 * The list holds the default microphone first, followed by each microphone from the data source,
 * and is exposed read-only. A long-running task blocks on a ManualResetEvent and, while
 * RecordMicrophone is on, reads PeakLevel through syncContext.Run every 50 ms. Selecting a device
 * moves peak listening from the old device to the new one.
 */
using SolreVio.Captura.CapturaBase;
using SolreVio.Captura.CapturaCore;
using Stylet;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace SolreVio.Captura.Models {
    /// <summary>
    /// Model for audio sources, primarily for the settings' UI.
    /// </summary>
    public class MicrophoneSourceModel : PropertyChangedBase {

        private readonly IAudioDataSource audioDataSource;

        /// <summary>
        /// The background task checks for the peak level of the microphone or speaker
        /// </summary>
        private ManualResetEvent continueListeningMicrophone;
        private readonly Task listeningMicrophoneTask;

        public ReadOnlyCollection<IAudioItem> AvailableMicrophones { get; }

        private IAudioItem selectedMicrophone;

        public IAudioItem SelectedMicrophone {
            get => selectedMicrophone;
            set {
                var last = SelectedMicrophone;

                // A null value falls back to the first list entry. For example, after a rebuild
                // with no name match this picks the default microphone when one exists; an empty
                // list gives null.
                if (SetAndNotify(ref selectedMicrophone, value ?? AvailableMicrophones.FirstOrDefault())) {
                    last?.StopListeningForPeakLevel();

                    // While the constructor runs InitMics, RecordMicrophone is still false, so
                    // listening starts only when it is switched on at the end of the constructor.
                    if (RecordMicrophone) {
                        selectedMicrophone?.StartListeningForPeakLevel();
                    }
                }
            }
        }

        private double micPeakLevel;

        public double MicPeakLevel {
            get => micPeakLevel;
            set => SetAndNotify(ref micPeakLevel, value);
        }

        private bool _recordMicrophone;

        public bool RecordMicrophone {
            get => _recordMicrophone;
            set {
                if (SetAndNotify(ref _recordMicrophone, value)) {
                    MicPeakLevel = 0;
                    if (value) {
                        selectedMicrophone?.StartListeningForPeakLevel();
                        continueListeningMicrophone.Set();
                    } else {
                        selectedMicrophone?.StopListeningForPeakLevel();
                        continueListeningMicrophone.Reset();
                    }
                }

            }
        }


        readonly ObservableCollection<IAudioItem> microphones = new ObservableCollection<IAudioItem>();
        private readonly SyncContextManager syncContext = new SyncContextManager();

        public MicrophoneSourceModel(IAudioDataSource audioDataSource) {
            this.audioDataSource = audioDataSource;
            // The field is written directly, bypassing the setter, so InitMics can read this
            // device's name and restore the selection by name.
            selectedMicrophone = audioDataSource.DefaultMicrophone;
            AvailableMicrophones = new ReadOnlyCollection<IAudioItem>(microphones);
            InitMics();
            
            /// 麦克风监听
            continueListeningMicrophone = new ManualResetEvent(false);
            // The event is created before RecordMicrophone is assigned because that setter calls
            // Set or Reset on it.
            listeningMicrophoneTask = Task.Factory.StartNew(() => ListeningMicPeakLevel(), TaskCreationOptions.LongRunning);
            // 有麦克风设备? 开启监听
            RecordMicrophone = (AvailableMicrophones.Count != 0);
        }

        private void AudioDataSource_DevicesUpdated() {
            InitMics();
        }

        private void InitMics() {
            try {
                // The name is saved before the items are disposed, because the rebuilt list holds
                // new instances that can only be matched by name.
                var lastMicName = SelectedMicrophone?.Name;

                // Every listed item is disposed, including the default entry, before the list is
                // refilled.
                foreach (var aMic in microphones) {
                    aMic.Dispose();
                }

                microphones.Clear();

                if (audioDataSource.DefaultMicrophone != null) {
                    microphones.Add(audioDataSource.DefaultMicrophone);
                }

                foreach (var mic in audioDataSource.Microphones) {
                    microphones.Add(mic);
                }

                // With no match this passes null, which the setter replaces with the first entry.
                var previousMicrophone = microphones.FirstOrDefault(M => M.Name == lastMicName);
                SelectedMicrophone = previousMicrophone;
            } catch (Exception e) {
                throw e;
            }
        }

        private void ListeningMicPeakLevel() {
            // Runs only while RecordMicrophone is on, about once every 50 ms.
            while (continueListeningMicrophone.WaitOne()) {
                syncContext.Run(() => {
                    MicPeakLevel = SelectedMicrophone?.PeakLevel ?? 0;
                });
                Task.Delay(50).Wait();
            }
        }

        /// <summary>
        /// Releases the gating event and clears the field.
        /// </summary>
        public void Dispose() {
            continueListeningMicrophone.Dispose();
            continueListeningMicrophone = null;
        }
    }
}
