/*
 * Backs the video settings page: it fills option lists for output format, frame rate, codec and
 * quality, and keeps one selected item per list. Each selection setter writes its value straight
 * into the shared ScreenRecordingSettingModel, so choosing an item in the view changes the setting
 * at once. LoadData rebuilds every list and then picks the item matching the current setting; it
 * runs on construction and again on Reset.
 */
using CommunityToolkit.Mvvm.DependencyInjection;

using SolreVio.ScreenRecorder.Models;
using SolreVio.ScreenRecorder.Models.Settings;
using SolreVio.ScreenRecorder.Services.Interfaces;
using SolreVio.ScreenRecorder.ViewModels.SettingViewModels;

using NGettext.Wpf;

using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace SolreVio.ScreenRecorder.ViewModels.SettingViewModels
{
    public class VideoViewModel : BaseSettingViewModel
    {
        private readonly ISettingService _settingService;
        public VideoViewModel(ScreenRecordingSettingModel recordingSettingModel) : base(recordingSettingModel)
        {
            this._settingService = Ioc.Default.GetService<ISettingService>();
            this._outputFormats = new ObservableCollection<string>();
            this._videoFrameRates = new ObservableCollection<VideoFrameRateModel>();
            this._videoCodes = new ObservableCollection<string>();
            this._videoQualitys = new ObservableCollection<VideoQualityModel>();
            // LoadData must run after the collections exist, because it clears and refills them.
            LoadData();
        }

        #region 属性
        // 支持的视频输出格式
        private ObservableCollection<string> _outputFormats;
        public ObservableCollection<string> OutputFormats
        {
            get => this._outputFormats;
            set => this.SetProperty(ref this._outputFormats, value);
        }

        // 已选择的视频输出格式
        private string _selectOutputFormatItem;
        public string SelectOutputFormatItem
        {
            get => this._selectOutputFormatItem;
            set
            {
                this.SetProperty(ref this._selectOutputFormatItem, value);

                // A null selection, as when nothing matches, leaves the stored setting unchanged;
                // the same rule holds for the other three selections.
                if (value != null)
                {
                    this.RecordingSettingModel.OutPutFormat = value;
                }
            }
        }

        // 支持的视频帧率
        private ObservableCollection<VideoFrameRateModel> _videoFrameRates;
        public ObservableCollection<VideoFrameRateModel> VideoFrameRates
        {
            get => this._videoFrameRates;
            set => this.SetProperty(ref this._videoFrameRates, value);
        }

        // 已选择的视频帧率
        private VideoFrameRateModel _selectVideoFrameRateItem;
        public VideoFrameRateModel SelectVideoFrameRateItem
        {
            get => this._selectVideoFrameRateItem;
            set
            {
                this.SetProperty(ref this._selectVideoFrameRateItem, value);

                if (value != null)
                {
                    this.RecordingSettingModel.FrameRate = value.FrameRate;
                }
            }
        }

        // 支持的视频编码
        private ObservableCollection<string> _videoCodes;
        public ObservableCollection<string> VideoCodes
        {
            get => this._videoCodes;
            set => this.SetProperty(ref this._videoCodes, value);
        }

        // 已选择的视频编码
        private string _selectVideoCodeItem;
        public string SelectVideoCodeItem
        {
            get => this._selectVideoCodeItem;
            set
            {
                this.SetProperty(ref this._selectVideoCodeItem, value);

                if (value != null)
                {
                    this.RecordingSettingModel.Codec = value;
                }
            }
        }

        // 支持的视频质量
        private ObservableCollection<VideoQualityModel> _videoQualitys;
        public ObservableCollection<VideoQualityModel> VideoQualitys
        {
            get => this._videoQualitys;
            set => this.SetProperty(ref this._videoQualitys, value);
        }

        // 已选择的视频质量
        private VideoQualityModel _selectVideoQualityItem;
        public VideoQualityModel SelectVideoQualityItem
        {
            get => this._selectVideoQualityItem;
            set
            {
                this.SetProperty(ref this._selectVideoQualityItem, value);

                if (value != null)
                {
                    this.RecordingSettingModel.Quality = value.Quality;
                }
            }
        }
        #endregion

        public override void Reset(ScreenRecordingSettingModel recordingSettingModel)
        {
            base.Reset(recordingSettingModel);
            // Lists and selections are rebuilt against the model passed in, after the base class
            // has handled it.
            LoadData();
        }

        public void LoadData()
        {
            //录制输出格式
            OutputFormats.Clear();
            OutputFormats.Add("MP4");
            // The selection is the setting's string even if the list lacks it, so a stored "MKV"
            // would be selected though only "MP4" is listed.
            SelectOutputFormatItem = this.RecordingSettingModel.OutPutFormat;

            //录制的帧率
            VideoFrameRates.Clear();
            var vframeRates = this._settingService.GetVideoFrameRates();
            foreach (var vframe in vframeRates)
            {
                // Each rate from the setting service becomes one entry, with 30 listed as "30
                // fps".
                VideoFrameRates.Add(new VideoFrameRateModel($"{vframe} fps", vframe));
            }
            // No matching rate gives null, which the setter ignores, so the stored rate is kept
            // without a visible selection.
            SelectVideoFrameRateItem = this._videoFrameRates.FirstOrDefault(f => f.FrameRate == this.RecordingSettingModel.FrameRate);

            //录制的视频编码
            VideoCodes.Clear();
            VideoCodes.Add("H264");
            // As with the output format, the codec selection is taken as stored, whether or not it
            // is listed.
            SelectVideoCodeItem = this.RecordingSettingModel.Codec;

            //录制的质量
            VideoQualitys.Clear();
            Dictionary<string, int> vqualitys = this._settingService.GetVideoQualities();
            foreach (string key in vqualitys.Keys)
            {
                int value = vqualitys[key];
                // Each dictionary key is passed through Translation._ to make the label, while its
                // value is what gets stored as Quality.
                VideoQualitys.Add(new VideoQualityModel(Translation._(key), value));
            }
            // Matched by value, not by label; as with frame rate, no match keeps the stored
            // quality.
            SelectVideoQualityItem = this._videoQualitys.FirstOrDefault(f => f.Quality == this.RecordingSettingModel.Quality);
        }
    }
}
