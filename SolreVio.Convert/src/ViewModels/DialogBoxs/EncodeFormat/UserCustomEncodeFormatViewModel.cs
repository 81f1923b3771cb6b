/*
 * Backs a dialog that builds a user-defined export preset from a chosen platform type and,
 * optionally, one of its existing items. The constructor gets the settings and convert services
 * from the default Ioc container. It then loads the encode-format config into VideoFormatDecoders
 * and preselects either the values stored on the item or each list's IsDefault entry. After that,
 * property setters cascade down two chains. The video decoder sets the resolution, which sets the
 * frame rates and quality, which sets the bit-rate item. The audio decoder sets the channel, which
 * sets the sample rate and bit rate. Each setter ends by recomputing CanCreate, and
 * CreateUserCustomer turns the current selection into a new item saved through the settings
 * service.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.DependencyInjection;
using CommunityToolkit.Mvvm.Input;
using SolreVio.Controls.DialogWindow;
using SolreVio.Convert.EncodeFormat;
using SolreVio.Convert.Services.Common;
using SolreVio.Convert.Services.Interfaces;
using SolreVio.DataBaseService.Models.Configs.Decoders;
using SolreVio.Models.Configs;
using SolreVio.Models.Configs.Decoders;
using SolreVio.Models.Enums;
using NGettext.Wpf;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;

namespace SolreVio.Convert.ViewModels.DialogBoxs.EncodeFormat
{
    public class UserCustomEncodeFormatViewModel : ObservableObject
    {
        private readonly IConvertService? _convertService;
        private readonly IConvertSettingService? _convertSettingService;
        /// <summary>
        /// The platform type the preset is created under. FileOperation.GetFileType uses its Format
        /// to decide whether video settings are compared and shown, and its Name, Format and
        /// Platform are copied onto the new item.
        /// </summary>
        private readonly ExportConfigPlatformTypeModel? _selectExportConfigPlatformType;
        /// <summary>
        /// The existing item the dialog starts from, or null. Its stored IDs seed the initial
        /// selection and are the baseline that CheckIsUpdate compares against.
        /// </summary>
        private readonly ExportConfigPlatformItemModel? _selectExportConfigPlatformTypeItem;
        /// <summary>
        /// Audio state at construction. The parameterized constructor always sets this to true, so
        /// unchecking AudioChecked is by itself enough to make CanCreate true.
        /// </summary>
        private readonly bool _sourceAudioChecked;

        private bool _audioChecked;
        private bool _audioCheckEnabled = true;
        private bool _canCreate;
        private string? _displayName;
        private EncodeFormatConfigModel? _encodeFormatConfig;
        /// <summary>
        /// The quality level last chosen through one of the three quality flags. Only a true
        /// assignment to a flag changes it, and both CheckIsUpdate and CreateUserCustomer use its
        /// ToString name.
        /// </summary>
        private FormatQuality _formatQuality;
        private bool _highQuality;
        private bool _lowQuality;
        private bool _mediumQuality;
        private ExportConfigDecoderItemModel? _selectAudioBitRate;
        private AudioDecoderChannelModel? _selectAudioChannel;
        private ExportConfigAudioDecoderModel? _selectAudioFormatDecoder;
        private AudioDecoderSampleRateModel? _selectAudioSampleRate;
        private VideoDecoderQualityModel? _selectVideoDecoderQuality;
        private ExportConfigDecoderItemModel? _selectVideoDecoderQualityItemBit;
        private VideoFrameRateModel? _selectVideoFameRate;
        private VideoFormatDecoderModel? _selectVideoFormatDecoder;
        private VideoDecoderResolutionModel? _selectVideoResolution;
        private string? _title;
        private Visibility _videoVisibility;
        /// <summary>
        /// Frame rates offered for the current resolution. The list is filled from the resolution's
        /// own FameRates, or from the decoder's list when the resolution has none.
        /// </summary>
        private ObservableCollection<VideoFrameRateModel> _videoFameRates = new ObservableCollection<VideoFrameRateModel>();
        private ObservableCollection<VideoFormatDecoderModel> _videoFormatDecoders = new ObservableCollection<VideoFormatDecoderModel>();

        public ObservableCollection<ExportConfigAudioDecoderModel> AudioFormatDecoders { get; set; } = new ObservableCollection<ExportConfigAudioDecoderModel>();

        /// <summary>
        /// Leaves the services, platform and item null, so every selection stays null, AudioChecked
        /// and the baseline stay false, and no config is loaded.
        /// </summary>
        public UserCustomEncodeFormatViewModel()
        {
        }

        public UserCustomEncodeFormatViewModel(ExportConfigPlatformTypeModel? selectTypeItem, ExportConfigPlatformItemModel? selectTypeItemItem, bool isSourceFileAudio = true)
        {
            // Both services may come back null. Every later call on them uses ?., so a missing
            // service leaves the decoder list empty and makes creation do nothing.
            _convertSettingService = Ioc.Default.GetService<IConvertSettingService>();
            _convertService = Ioc.Default.GetService<IConvertService>();
            _selectExportConfigPlatformType = selectTypeItem;
            _selectExportConfigPlatformTypeItem = selectTypeItemItem;
            _audioChecked = true;
            _sourceAudioChecked = _audioChecked;
            // The checkbox can be edited only when the source file is flagged as having no audio
            // and the platform is not audio, compared case-insensitively. For example,
            // isSourceFileAudio false with Platform Video enables it, while Platform AUDIO, or the
            // default true argument, disables it.
            _audioCheckEnabled = !isSourceFileAudio && !(selectTypeItem?.Platform?.ToLower() == "audio");
            // Loading picks the initial selection and computes CanCreate. InitData then sets the
            // title and hides the video controls for audio formats.
            LoadEncodeFormat();
            InitData();
        }

        public bool AudioChecked
        {
            get => _audioChecked;
            set
            {
                SetProperty(ref _audioChecked, value);
                // Every selection setter ends this way, so CanCreate follows each edit.
                CheckCanCreate();
            }
        }

        public bool AudioCheckEnabled
        {
            get => _audioCheckEnabled;
            set => SetProperty(ref _audioCheckEnabled, value);
        }

        public bool CanCreate
        {
            get => _canCreate;
            set => SetProperty(ref _canCreate, value);
        }

        public ICommand CloseWindowCommand => new RelayCommand(CloseWindow);

        public ICommand CreateUserCustomerCommand => new RelayCommand(CreateUserCustomer);

        public DialogWindow? DialogWindow { get; set; }

        public string? DisplayName
        {
            get => _displayName;
            set => SetProperty(ref _displayName, value);
        }

        public bool HighQuality
        {
            get => _highQuality;
            set
            {
                SetProperty(ref _highQuality, value);
                // Only a true assignment acts. Setting the other two flags to false from
                // SelectVideoResolution or InitializeDefault therefore leaves _formatQuality and
                // the selection untouched.
                if (!value) return;
                _formatQuality = FormatQuality.Best;
                // Reselects, within the current resolution, the quality whose Name matches this
                // level. That resets the bit-rate item to the quality's default, or to null when
                // the resolution has no such quality or is null.
                SelectVideoDecoderQuality = SelectVideoResolution?.Qualities.FirstOrDefault(t => t.Name == _formatQuality.ConvertToFormatQualityName());
                CheckCanCreate();
            }
        }

        public bool LowQuality
        {
            get => _lowQuality;
            set
            {
                SetProperty(ref _lowQuality, value);
                if (!value) return;
                // LowQuality maps to FormatQuality.Good, MediumQuality to Better and HighQuality
                // to Best.
                _formatQuality = FormatQuality.Good;
                SelectVideoDecoderQuality = SelectVideoResolution?.Qualities.FirstOrDefault(t => t.Name == _formatQuality.ConvertToFormatQualityName());
                CheckCanCreate();
            }
        }

        public bool MediumQuality
        {
            get => _mediumQuality;
            set
            {
                SetProperty(ref _mediumQuality, value);
                if (!value) return;
                _formatQuality = FormatQuality.Better;
                SelectVideoDecoderQuality = SelectVideoResolution?.Qualities.FirstOrDefault(t => t.Name == _formatQuality.ConvertToFormatQualityName());
                CheckCanCreate();
            }
        }

        public ExportConfigDecoderItemModel? SelectAudioBitRate
        {
            get => _selectAudioBitRate;
            set
            {
                SetProperty(ref _selectAudioBitRate, value);
                CheckCanCreate();
            }
        }

        public AudioDecoderChannelModel? SelectAudioChannel
        {
            get => _selectAudioChannel;
            set
            {
                SetProperty(ref _selectAudioChannel, value);
                // Picking a channel resets the sample rate and bit rate to that channel's
                // IsDefault entries. Each becomes null when no entry is flagged or the channel is
                // null.
                SelectAudioSampleRate = _selectAudioChannel?.Samplerates.FirstOrDefault(t => t.IsDefault);
                SelectAudioBitRate = _selectAudioChannel?.Bitrates.FirstOrDefault(t => t.IsDefault);
                CheckCanCreate();
            }
        }

        public ExportConfigAudioDecoderModel? SelectAudioFormatDecoder
        {
            get => _selectAudioFormatDecoder;
            set
            {
                SetProperty(ref _selectAudioFormatDecoder, value);
                // A null decoder returns before the channel cascade. The previous channel, sample
                // rate and bit rate stay selected, and CanCreate is not recomputed here.
                if (value == null) return;
                SelectAudioChannel = _selectAudioFormatDecoder?.Channels.FirstOrDefault(t => t.IsDefault);
                CheckCanCreate();
            }
        }

        public AudioDecoderSampleRateModel? SelectAudioSampleRate
        {
            get => _selectAudioSampleRate;
            set
            {
                SetProperty(ref _selectAudioSampleRate, value);
                CheckCanCreate();
            }
        }

        public VideoDecoderQualityModel? SelectVideoDecoderQuality
        {
            get => _selectVideoDecoderQuality;
            set
            {
                SetProperty(ref _selectVideoDecoderQuality, value);
                // Changing the quality always resets the bit-rate item to that quality's default,
                // which is why InitializeDefault sets the stored bit rate only after the quality.
                SelectVideoDecoderQualityItemBit = _selectVideoDecoderQuality?.Items.FirstOrDefault(t => t.IsDefault);
                CheckCanCreate();
            }
        }

        public ExportConfigDecoderItemModel? SelectVideoDecoderQualityItemBit
        {
            get => _selectVideoDecoderQualityItemBit;
            set
            {
                SetProperty(ref _selectVideoDecoderQualityItemBit, value);
                CheckCanCreate();
            }
        }

        public VideoFrameRateModel? SelectVideoFameRate
        {
            get => _selectVideoFameRate;
            set
            {
                SetProperty(ref _selectVideoFameRate, value);
                CheckCanCreate();
            }
        }

        public VideoFormatDecoderModel? SelectVideoFormatDecoder
        {
            get => _selectVideoFormatDecoder;
            set
            {
                SetProperty(ref _selectVideoFormatDecoder, value);
                // SetProperty has already stored the new decoder, so the resolution setter's
                // frame-rate fallback reads this decoder's list and not the old one.
                SelectVideoResolution = _selectVideoFormatDecoder?.Resolutions.FirstOrDefault(t => t.IsDefault);
                // The audio decoder resets to the new video decoder's default codec, which
                // cascades on to the channel, sample rate and bit rate.
                SelectAudioFormatDecoder = _selectVideoFormatDecoder?.Acodecs.FirstOrDefault(t => t.IsDefault);
                CheckCanCreate();
            }
        }

        public VideoDecoderResolutionModel? SelectVideoResolution
        {
            get => _selectVideoResolution;
            set
            {
                SetProperty(ref _selectVideoResolution, value);
                // The collection is cleared and refilled rather than replaced, so bindings keep
                // the same instance.
                VideoFameRates.Clear();
                if (_selectVideoResolution != null && _selectVideoResolution.FameRates.Any())
                {
                    _selectVideoResolution.FameRates.ForEach(r => VideoFameRates.Add(r));
                }
                else
                {
                    // Used when the resolution is null or lists no frame rates. If the decoder is
                    // also null the list stays empty and the frame rate below becomes null.
                    SelectVideoFormatDecoder?.FameRates.ForEach(r => VideoFameRates.Add(r));
                }

                SelectVideoFameRate = VideoFameRates.FirstOrDefault(t => t.IsDefault);
                SelectVideoDecoderQuality = _selectVideoResolution?.Qualities.FirstOrDefault(t => t.IsDefault);

                // The flags are synced through their setters, so the one that comes out true also
                // sets _formatQuality and reselects the same-named quality. When no name matches,
                // all three become false and _formatQuality keeps its previous value.
                if (SelectVideoDecoderQuality != null)
                {
                    HighQuality = SelectVideoDecoderQuality.Name == FormatQuality.Best.ConvertToFormatQualityName();
                    MediumQuality = SelectVideoDecoderQuality.Name == FormatQuality.Better.ConvertToFormatQualityName();
                    LowQuality = SelectVideoDecoderQuality.Name == FormatQuality.Good.ConvertToFormatQualityName();
                }

                CheckCanCreate();
            }
        }

        public string? Title
        {
            get => _title;
            set => SetProperty(ref _title, value);
        }

        public ObservableCollection<VideoFrameRateModel> VideoFameRates
        {
            get => _videoFameRates;
            set => SetProperty(ref _videoFameRates, value);
        }

        public ObservableCollection<VideoFormatDecoderModel> VideoFormatDecoders
        {
            get => _videoFormatDecoders;
            set => SetProperty(ref _videoFormatDecoders, value);
        }

        public Visibility VideoVisibility
        {
            get => _videoVisibility;
            set => SetProperty(ref _videoVisibility, value);
        }

        private void CheckCanCreate()
        {
            CanCreate = CheckIsUpdate();
        }

        /// <summary>
        /// Returns true as soon as one setting differs from the source item. It checks the audio
        /// toggle first, then the video settings (only for video formats), then the audio settings
        /// for every format. Quality is compared by enum name without case, so a stored Quality of
        /// best matches FormatQuality.Best. With no source item every stored value reads as null,
        /// so any non-null selection gives true, and all-null selections give false.
        /// </summary>
        private bool CheckIsUpdate()
        {
            // The format becomes an extension before it is classified; for example, Format mp4 is
            // looked up as .mp4.
            var isVideoFormat = FileOperation.GetFileType("." + _selectExportConfigPlatformType?.Format) == FileType.Video;
            if (_sourceAudioChecked != AudioChecked)
            {
                return true;
            }

            if (isVideoFormat && !string.Equals(_selectExportConfigPlatformTypeItem?.Quality, _formatQuality.ToString(), StringComparison.OrdinalIgnoreCase))
            {
                return true;
            }

            if (isVideoFormat)
            {
                if (_selectExportConfigPlatformTypeItem?.VideoDecoder != SelectVideoFormatDecoder?.ID)
                {
                    return true;
                }
            }

            if (isVideoFormat)
            {
                if (_selectExportConfigPlatformTypeItem?.Resolution != SelectVideoResolution?.Id)
                {
                    return true;
                }
            }

            if (isVideoFormat)
            {
                if (_selectExportConfigPlatformTypeItem?.FameRate != SelectVideoFameRate?.Id)
                {
                    return true;
                }
            }

            if (isVideoFormat)
            {
                if (_selectExportConfigPlatformTypeItem?.VideoBitRate != SelectVideoDecoderQualityItemBit?.Id)
                {
                    return true;
                }
            }

            // Audio values are compared even when AudioChecked is false, because the selections
            // themselves are kept while unchecked.
            if (_selectExportConfigPlatformTypeItem?.AudioDecoder != SelectAudioFormatDecoder?.ID)
            {
                return true;
            }

            if (_selectExportConfigPlatformTypeItem?.AudioChannel != SelectAudioChannel?.Id)
            {
                return true;
            }

            if (_selectExportConfigPlatformTypeItem?.AudioSmpRate != SelectAudioSampleRate?.Id)
            {
                return true;
            }

            if (_selectExportConfigPlatformTypeItem?.AudioBitRate != SelectAudioBitRate?.Id)
            {
                return true;
            }

            return false;
        }

        private void InitData()
        {
            if (_selectExportConfigPlatformTypeItem != null)
            {
                Title = _selectExportConfigPlatformTypeItem.Name + "_" + Translation._("Custom");
            }

            // The item branch always yields a string containing an underscore, which is never
            // blank. This fallback therefore applies only when there is no item, giving the type's
            // Name, an underscore and the translated Custom.
            if (string.IsNullOrWhiteSpace(Title) && _selectExportConfigPlatformType != null)
            {
                Title = _selectExportConfigPlatformType.Name + "_" + Translation._("Custom");
            }

            // Video controls show for every format except those FileOperation classifies as audio.
            // CreateUserCustomer reads this flag to decide whether to save video settings.
            VideoVisibility = Visibility.Visible;

            if (FileOperation.GetFileType("." + _selectExportConfigPlatformType?.Format) == FileType.Audio)
            {
                VideoVisibility = Visibility.Collapsed;
            }
        }

        private void LoadEncodeFormat()
        {
            // An item lacking a video decoder name gets one from the convert service, because
            // InitializeDefault matches the decoder by Name. The passed-in item object is modified
            // in place.
            if (_selectExportConfigPlatformTypeItem != null && string.IsNullOrWhiteSpace(_selectExportConfigPlatformTypeItem.VideoDecoderName))
            {
                var configFormatItem = _convertService?.GetConfigFormatItem(_selectExportConfigPlatformTypeItem);
                if (configFormatItem != null)
                {
                    _selectExportConfigPlatformTypeItem.VideoDecoderName = configFormatItem.VideoDecoderName;
                }
            }

            // The config lookup uses the existing item when there is one. Otherwise it uses a
            // placeholder carrying only the type name and an empty Id, or null when neither is
            // given.
            var defaultConfigPlatformItemModel = _selectExportConfigPlatformTypeItem ?? (_selectExportConfigPlatformType != null
                                     ? new ExportConfigPlatformItemModel()
                                     {
                                         Type = _selectExportConfigPlatformType.Name,
                                         Id = string.Empty
                                     }
                                     : null);
            _encodeFormatConfig = _convertSettingService?.GetEncodeFormatConfig(defaultConfigPlatformItemModel);
            if (_encodeFormatConfig != null)
            {
                foreach (var item in _encodeFormatConfig.VideoFormatDecoders)
                {
                    VideoFormatDecoders.Add(item);
                }
            }

            // Defaults are matched against the real item and not the placeholder. A dialog opened
            // with only a type therefore falls back to the IsDefault entries.
            InitializeDefault(_selectExportConfigPlatformTypeItem);

            // This runs last because InitializeDefault writes most selections straight to backing
            // fields, which skips the setters' own CheckCanCreate calls.
            CheckCanCreate();
        }

        /// <summary>
        /// Writes the selection directly into backing fields, so the setters' cascades to IsDefault
        /// entries cannot overwrite the stored values. When the item's decoder name matches a
        /// loaded decoder, each level is looked up by the item's stored Id or Name. Otherwise, or
        /// when there is no item, every level takes its IsDefault entry. A stored value with no
        /// match leaves that level null.
        /// </summary>
        private void InitializeDefault(ExportConfigPlatformItemModel? defaultConfigPlatformItemModel)
        {
            var needInitVideoFormatDecoders = true;
            if (defaultConfigPlatformItemModel != null)
            {
                var videoFormatDecoderModel = VideoFormatDecoders.FirstOrDefault(t => t.Name == defaultConfigPlatformItemModel.VideoDecoderName);
                if (videoFormatDecoderModel != null)
                {
                    needInitVideoFormatDecoders = false;
                    _selectVideoFormatDecoder = videoFormatDecoderModel;
                    _selectVideoResolution = videoFormatDecoderModel.Resolutions.FirstOrDefault(t => t.Id == defaultConfigPlatformItemModel.Resolution);
                    VideoFameRates.Clear();
                    if (_selectVideoResolution?.FameRates.Count > 0)
                    {
                        _selectVideoResolution.FameRates.ForEach(s => VideoFameRates.Add(s));
                    }
                    else
                    {
                        _selectVideoFormatDecoder?.FameRates.ForEach(s => VideoFameRates.Add(s));
                    }

                    _selectVideoFameRate = VideoFameRates.FirstOrDefault(s => s.Id == defaultConfigPlatformItemModel.FameRate);
                    _selectVideoDecoderQuality = _selectVideoResolution?.Qualities.FirstOrDefault(s => s.Name == defaultConfigPlatformItemModel.Quality);
                    if (_selectVideoDecoderQuality != null)
                    {
                        // The flags go through their setters, which reselect the quality and reset
                        // the bit-rate item to its default. The stored bit rate is therefore
                        // applied only after them; placed earlier, it would be replaced.
                        HighQuality =  _selectVideoDecoderQuality.Name ==  FormatQuality.Best.ConvertToFormatQualityName();
                        MediumQuality = _selectVideoDecoderQuality.Name == FormatQuality.Better.ConvertToFormatQualityName();
                        LowQuality =  _selectVideoDecoderQuality.Name ==  FormatQuality.Good.ConvertToFormatQualityName();
                        // Bit-rate, sample-rate and audio bit-rate Ids are compared to the stored
                        // strings through ToString.
                        _selectVideoDecoderQualityItemBit =  _selectVideoDecoderQuality.Items.FirstOrDefault(s => s.Id?.ToString() == defaultConfigPlatformItemModel.VideoBitRate);
                    }

                    // Audio choices come only from the matched video decoder's codec list. An
                    // audio decoder stored on the item but not offered by this video decoder
                    // leaves the whole audio chain null.
                    _selectAudioFormatDecoder = videoFormatDecoderModel.Acodecs.FirstOrDefault(s => s.ID == defaultConfigPlatformItemModel.AudioDecoder);
                    _selectAudioChannel =   _selectAudioFormatDecoder?.Channels.FirstOrDefault(s => s.Id == defaultConfigPlatformItemModel.AudioChannel);
                    _selectAudioSampleRate =  _selectAudioChannel?.Samplerates.FirstOrDefault(s => s.Id?.ToString() == defaultConfigPlatformItemModel.AudioSmpRate);
                    _selectAudioBitRate = _selectAudioChannel?.Bitrates.FirstOrDefault(s => s.Id?.ToString() == defaultConfigPlatformItemModel.AudioBitRate);
                }
            }

            // Reached when there is no item or its decoder name matched no loaded decoder; every
            // level then uses IsDefault.
            if (!needInitVideoFormatDecoders) return;
            var defaultVideoFormatDecoder = VideoFormatDecoders.FirstOrDefault(t => t.IsDefault);
            _selectVideoFormatDecoder = defaultVideoFormatDecoder;
            _selectVideoResolution = defaultVideoFormatDecoder?.Resolutions.FirstOrDefault(t => t.IsDefault);
            VideoFameRates.Clear();

            if (_selectVideoResolution?.FameRates.Count > 0)
            {
                _selectVideoResolution.FameRates.ForEach(s => VideoFameRates.Add(s));
            }
            else
            {
                _selectVideoFormatDecoder?.FameRates.ForEach(s => VideoFameRates.Add(s));
            }

            _selectVideoFameRate =  VideoFameRates.FirstOrDefault(s => s.IsDefault);
            _selectVideoDecoderQuality = _selectVideoResolution?.Qualities.FirstOrDefault(s => s.IsDefault);
            if (_selectVideoDecoderQuality != null)
            {
                HighQuality = _selectVideoDecoderQuality.Name == FormatQuality.Best.ConvertToFormatQualityName();
                MediumQuality = _selectVideoDecoderQuality.Name == FormatQuality.Better.ConvertToFormatQualityName();
                LowQuality = _selectVideoDecoderQuality.Name == FormatQuality.Good.ConvertToFormatQualityName();
                // Set after the flags for the same reason as the stored bit rate above: their
                // setters reset this field.
                _selectVideoDecoderQualityItemBit = _selectVideoDecoderQuality.Items.FirstOrDefault(s => s.IsDefault);
            }

            _selectAudioFormatDecoder = defaultVideoFormatDecoder?.Acodecs.FirstOrDefault(s => s.IsDefault);
            _selectAudioChannel = _selectAudioFormatDecoder?.Channels.FirstOrDefault(s => s.IsDefault);
            _selectAudioSampleRate = _selectAudioChannel?.Samplerates.FirstOrDefault(s => s.IsDefault);
            _selectAudioBitRate = _selectAudioChannel?.Bitrates.FirstOrDefault(s => s.IsDefault);
        }

        /// <summary>
        /// Closes with a cancel result and no payload; nothing is saved.
        /// </summary>
        public void CloseWindow()
        {
            DialogWindow?.CloseWindow(DialogResult.Cancle, null);
        }

        /// <summary>
        /// Builds a new deletable, non-system item from the current selection and asks the settings
        /// service to store it. The dialog closes with the stored result only when the service
        /// returns one; otherwise it stays open.
        /// </summary>
        public void CreateUserCustomer()
        {
            // The Id is a fresh GUID with its hyphens removed, which leaves 32 hex digits, and may
            // gain a _4K suffix below.
            var model = new ExportConfigPlatformItemModel()
            {
                Name = Title,
                Type = _selectExportConfigPlatformType?.Name,
                Id = Guid.NewGuid().ToString().Replace("-", string.Empty)
            };

            // Music icons are the default. Video icons replace them when video is shown, and the
            // Device platform's icons replace either, because that check comes last.
            var imgType = "Configs/ConvertTypeImg/music-normal.png";
            var imgTypePre = "Configs/ConvertTypeImg/music-pre.png";
            // Video fields are copied only while the video controls are visible, so audio formats
            // leave Resolution null.
            if (VideoVisibility == Visibility.Visible)
            {
                model.VideoDecoder = SelectVideoFormatDecoder?.ID;
                model.VideoDecoderName = SelectVideoFormatDecoder?.Name;
                model.Resolution = SelectVideoResolution?.Id;
                model.FameRate = SelectVideoFameRate?.Id;
                model.VideoBitRate = SelectVideoDecoderQualityItemBit?.Id;
                imgType = "Configs/ConvertTypeImg/video-normal.png";
                imgTypePre = "Configs/ConvertTypeImg/video-pre.png";
            }

            if (_selectExportConfigPlatformType?.Platform == "Device")
            {
                imgType = "Configs/ConvertTypeImg/ios-nor.png";
                imgTypePre = "Configs/ConvertTypeImg/ios-pre.png";
            }

            // A non-null Resolution implies video was visible. The Value is lowered and split on
            // x, so 3840x2160 yields a height of 2160 and the Id gets _4K. A Value of 1920x1080,
            // or one without a numeric height, does not.
            if (model.Resolution != null)
            {
                var resolutions = SelectVideoResolution?.Value?.ToLower().Split('x');
                if (resolutions != null && (resolutions.Length >= 2 && int.TryParse(resolutions[1], out var y) && y >= 2160))
                {
                    model.Id += "_4K";
                }
            }

            // The video decoder ID is set for every format, including audio ones where the video
            // branch above was skipped.
            model.VideoDecoder = SelectVideoFormatDecoder?.ID;
            // With audio unchecked, all five audio fields store empty strings rather than null.
            model.AudioDecoder = AudioChecked ? SelectAudioFormatDecoder?.ID : "";
            model.AudioDecoderName = AudioChecked ? SelectAudioFormatDecoder?.Name : "";
            model.AudioChannel = AudioChecked ? SelectAudioChannel?.Id : "";
            model.AudioSmpRate = AudioChecked ? SelectAudioSampleRate?.Id : "";
            model.AudioBitRate = AudioChecked ? SelectAudioBitRate?.Id : "";

            // Without a resolution the field is filled from the bit rate instead; for example, a
            // bit-rate Id of 192 gives 192kbps, and unchecked audio gives just kbps.
            if (model.Resolution == null)
            {
                model.Resolution = (model.AudioBitRate + "kbps");
            }

            model.IsDel = true;
            model.IsSystem = false;
            model.IsShowVideoCoder = VideoVisibility == Visibility.Visible;
            model.Recently = 0;
            model.Img = imgType;
            model.SelectImg = imgTypePre;
            // The stored Quality is the enum name, the same form CheckIsUpdate compares without
            // case.
            model.Quality = _formatQuality.ToString();
            model.TypeFormat = _selectExportConfigPlatformType?.Format;
            model.PlatformName = _selectExportConfigPlatformType.Platform;

            // A null result, including when no settings service was resolved, leaves the dialog
            // open.
            var result = _convertSettingService?.CreateUserExportConfigItem(model);
            if (result != null)
            {
                DialogWindow?.CloseWindow(DialogResult.Success, result);
            }
        }
    }
}
