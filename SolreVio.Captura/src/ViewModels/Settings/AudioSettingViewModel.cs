/*
 * Backs the audio page of the settings window. The constructor gets the audio writer provider and
 * SettingsManager from the container, fills the format and frequency choice lists, then copies the
 * stored audio settings into the bound properties. Edits stay in this view model until
 * SaveSettings writes them to SettingsManager.AudioSettings. ResetSettings restores the stored
 * defaults and loads them again.
 */
using System.Collections.ObjectModel;
using System.Linq;
using SolreVio.Captura.CapturaBase;
using SolreVio.Captura.Models.Settings;
using Stylet;
using StyletIoC;
using NGettext.Wpf;

namespace SolreVio.Captura.ViewModels.Settings
{
    /// <summary>
    /// 音频设置
    /// </summary>
    public class AudioSettingViewModel : Setting, ISettingable
    {
        // ioc容器
        private IContainer _container;
        // 音频质量
        private int _audioQuality;
        // 音频输出格式
        private IAudioWriterItem _audioFormat;
        // 音频频率
        private int _audioFrequency;
        // 音频工厂
        private IAudioWriterProvider _audioWriterProvider;
        // 设置管理
        private SettingsManager _settingsManager;

        /// <summary>
        /// 音频质量
        /// </summary>
        public int AudioQuality
        {
            get => _audioQuality;
            // SetAndNotify stores the value and raises a property change, so the bound control
            // updates when LoadSettings assigns it.
            set => SetAndNotify(ref _audioQuality, value);
        }

        /// <summary>
        /// 音频输出格式
        /// </summary>
        public IAudioWriterItem AudioFormat
        {
            get => _audioFormat;
            set => SetAndNotify(ref _audioFormat, value);
        }

        /// <summary>
        /// 音频频率
        /// </summary>
        public int AudioFrequency
        {
            get => _audioFrequency;
            set => SetAndNotify(ref _audioFrequency, value);
        }

        /// <summary>
        /// 输出格式
        /// </summary>
        public ObservableCollection<LabelledValue<IAudioWriterItem>> OutFormats { get; } = new ObservableCollection<LabelledValue<IAudioWriterItem>>();
        /// <summary>
        /// 音频质量选择集合
        /// </summary>
        public ObservableCollection<LabelledValue<int>> AudioQualitys { get; } = new ObservableCollection<LabelledValue<int>>();
        /// <summary>
        /// 音频频率选择集合
        /// </summary>
        public ObservableCollection<LabelledValue<int>> AudioFrequencies { get; } = new ObservableCollection<LabelledValue<int>>();

        /// <summary>
        /// 构造 AudioSettingViewModel 类的一个新实例
        /// </summary>
        /// <param name="container">ioc容器</param>
        public AudioSettingViewModel(IContainer container)
        {
            DisplayName = Translation._("Audio");// 设置窗体标题
            _container = container;
            // InitializeComponent enumerates this provider and turns each item into a choice
            // labelled with the item's Name.
            _audioWriterProvider = _container.Get<IAudioWriterProvider>();//通过ioc容器获取实例化对象
            _settingsManager = container.Get<SettingsManager>();
            // The order matters: LoadSettings looks up the stored format in OutFormats, so the
            // lists must be filled first. If OutFormats is still empty, AudioFormat stays null.
            InitializeComponent();
            LoadSettings();
        }

        /// <summary>
        /// 初始化参数
        /// </summary>
        private void InitializeComponent()
        {
            foreach (var audioWriterItem in _audioWriterProvider)
            {
                OutFormats.Add(new LabelledValue<IAudioWriterItem>(audioWriterItem.Name, audioWriterItem));
            }

            foreach (var frequency in _settingsManager.AudioSettings.GetVideoFrequencies())
            {
                AudioFrequencies.Add(frequency);
            }
        }

        /// <summary>
        /// 加载设置
        /// </summary>
        public void LoadSettings()
        {
            // The stored OutPutFormat text is matched against each choice's Label, which is the
            // writer's Name. The match uses C# string equality, which is exact and case-sensitive.
            var selectedAudio = OutFormats.FirstOrDefault(t => t.Label == _settingsManager.AudioSettings.OutPutFormat)?.Value;
            if (selectedAudio == null)
            {
                // If the stored name matches no choice, the first format is used instead. If the
                // provider yielded no items, the result is still null.
                selectedAudio = OutFormats.FirstOrDefault()?.Value;
            }
            AudioFormat = selectedAudio;
            // Frequency and quality are copied as stored, without checking them against the
            // AudioFrequencies choices.
            AudioFrequency = _settingsManager.AudioSettings.Frequency;
            AudioQuality = _settingsManager.AudioSettings.Quality;
        }

        /// <summary>
        /// 保存音频设置
        /// </summary>
        public void SaveSettings()
        {
            // The format is written as AudioFormat.ToString(), but LoadSettings finds it again by
            // Name. The two must give the same text for the choice to be restored. AudioFormat
            // must be non-null here.
            _settingsManager.AudioSettings.OutPutFormat = AudioFormat.ToString();
            _settingsManager.AudioSettings.Frequency = AudioFrequency;
            _settingsManager.AudioSettings.Quality = AudioQuality;
        }

        /// <summary>
        /// 重置默认选项
        /// </summary>
        public void ResetSettings()
        {
            // The defaults are first written into the shared settings object. LoadSettings then
            // copies them into the bound properties so the page shows them.
            _settingsManager.AudioSettings.SetDefaultSetting();
            LoadSettings();
        }
    }
}
