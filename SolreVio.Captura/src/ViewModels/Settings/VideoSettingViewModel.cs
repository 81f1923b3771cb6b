/*
 * View model for the video settings page. The constructor fills the codec, frame-rate and quality
 * choice lists once from the injected video writer provider and SettingsManager, then loads the
 * stored selections. Choosing a codec rebuilds the format list from that codec's comma-separated
 * Extension string, so the format choices follow the selected codec. SaveSettings writes the
 * current selections back into the shared VideoSettings object, and ResetSettings restores its
 * defaults and reloads.
 */
using Stylet;
using StyletIoC;
using System;
using System.Windows.Controls;

using SolreVio.Captura.CapturaBase;
using SolreVio.Captura.Models.Settings;
using SolreVio.Captura.ViewModels;
using System.Linq;
using SolreVio.Captura.Controls;

using NGettext.Wpf;
using static NGettext.Wpf.Translation;
using System.Collections.ObjectModel;

namespace SolreVio.Captura.ViewModels.Settings
{
    public class VideoSettingViewModel : Setting, ISettingable
    {
        #region ContructorMembers

        IVideoWriterProvider _videoWriterProvider;
        SettingsManager _settingsManager;
        #endregion

        #region Properties

        /// <summary>
        /// Choice lists for the page's selectors. They have no setters, so bindings keep the same
        /// collection instances, and VideoFormats is the only one refilled, by the VideoCodec
        /// setter.
        /// </summary>
        public ObservableCollection<LabelledValue<int>> VideoFrameRates { get; } = new ObservableCollection<LabelledValue<int>>();
        public ObservableCollection<LabelledValue<string>> VideoFormats { get; } = new ObservableCollection<LabelledValue<string>>();
        public ObservableCollection<LabelledValue<int>> VideoQualities { get; } = new ObservableCollection<LabelledValue<int>>();
        public ObservableCollection<LabelledValue<IVideoWriterItem>> VideoCodecs { get; } = new ObservableCollection<LabelledValue<IVideoWriterItem>>();

        private int _videoFrameRate;
        public int VideoFrameRate
        {
            get { return _videoFrameRate; }
            set { SetAndNotify(ref _videoFrameRate, value); }
        }

        private string _videoFormat;
        public string VideoFormat
        {
            get { return _videoFormat; }
            set { SetAndNotify(ref _videoFormat, value); }
        }

        private int _videoQuality;
        public int VideoQuality
        {
            get { return _videoQuality; }
            set { SetAndNotify(ref _videoQuality, value); }
        }


        private IVideoWriterItem _videoCodec;
        public IVideoWriterItem VideoCodec
        {
            get { return _videoCodec; }
            set
            {
                // Runs only when a different codec is set. The current format is saved before
                // Clear because the list is rebuilt; for a null codec the list stays empty and
                // VideoFormat keeps its old value.
                if (SetAndNotify(ref _videoCodec, value))
                {
                    var format = VideoFormat;
                    VideoFormats.Clear();

                    if (value == null)
                        return;

                    var items = value.Extension.Split(',');

                    foreach (var item in items)
                    {
                        VideoFormats.Add(new LabelledValue<string>(item, item));
                    }

                    // Keeps the previous format if the new codec offers it, and otherwise takes
                    // the first entry. For example, with Extension "mp4,avi" a previous "avi" is
                    // kept, while a previous "mkv" becomes "mp4".
                    var val = VideoFormats.FirstOrDefault(t => t.Value == format)?.Value;

                    if (val == null)
                    {
                        val = VideoFormats.FirstOrDefault()?.Value;
                    }

                    VideoFormat = val;
                }
            }
        }
        #endregion

        #region ContructorMethods

        public VideoSettingViewModel(IContainer container)
        {
            _videoWriterProvider = container.Get<IVideoWriterProvider>();
            _settingsManager = container.Get<SettingsManager>();

            // _ is the NGettext translation call, imported through the static using.
            DisplayName = _("Video");
            InitializeComponent();
            LoadSettings();
        }
        /// <summary>
        /// Must run before LoadSettings, which looks the stored codec up in VideoCodecs. If that
        /// list is empty, no codec is selected and VideoFormats stays empty.
        /// </summary>
        void InitializeComponent()
        {
            //add video writer codecs
            foreach (var item in _videoWriterProvider)
            {
                VideoCodecs.Add(new LabelledValue<IVideoWriterItem>(item.Name, item));
            }

            foreach (var item in _settingsManager.VideoSettings.GetFrameRates())
            {
                VideoFrameRates.Add(item);
            }

            foreach (var item in _settingsManager.VideoSettings.GetVideoQualities())
            {
                VideoQualities.Add(item);
            }
        }
        #endregion

        #region Methods
        public void LoadSettings()
        {
            // The stored codec string is matched against item labels, which are the writer items'
            // names. If none matches, the first codec is used, or null when there is none.
            var codec = VideoCodecs.FirstOrDefault(t => t.Label == _settingsManager.VideoSettings.Codec)?.Value;

            if (codec == null)
            {
                codec = VideoCodecs.FirstOrDefault()?.Value;
            }

            // The codec is set first because its setter rebuilds VideoFormats and picks a format.
            // The stored format, set two lines later, then replaces that pick even if the new list
            // does not contain it.
            VideoCodec = codec;

            VideoQuality = _settingsManager.VideoSettings.Quality;
            VideoFormat = _settingsManager.VideoSettings.OutPutFormat;
            VideoFrameRate = _settingsManager.VideoSettings.FrameRate;
        }

        public void SaveSettings()
        {
            // With no codec selected, the stored codec becomes null.
            _settingsManager.VideoSettings.Codec = VideoCodec?.ToString();
            _settingsManager.VideoSettings.Quality = VideoQuality;
            _settingsManager.VideoSettings.OutPutFormat = VideoFormat;
            _settingsManager.VideoSettings.FrameRate = VideoFrameRate;
        }

        public void ResetSettings()
        {
            _settingsManager.VideoSettings.SetDefaultSettings();
            LoadSettings();
        }
        #endregion
    }
}
