/*
 * Drives a dialog that builds or edits a custom conversion preset. Choosing a platform type starts
 * a chain of setters. The video decoder picks a resolution and an audio codec, the resolution
 * picks a frame rate and a quality, the quality picks a video bitrate, and the audio codec picks a
 * channel, which picks a sample rate and an audio bitrate. When an existing preset is being edited
 * (SelectTypeItem set), each level picks the entry that matches that preset; otherwise it picks
 * the entry flagged IsDefault. Every setter calls isCreateCustom, which keeps IsCreate up to date.
 * Creat or Cancel then reports the outcome through CreateFormatChanged.
 */
using NGettext.Wpf;
using Stylet;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows;
using System.Windows.Forms;
using VideoEditor.Bll;
using VideoEditor.Bll.Common;
using VideoEditor.Model;
using VideoEditor.Model.Convert;

namespace SolreVio.Convert.ViewModel
{
    public class FormateSetViewModel : PropertyChangedBase
    {
        private string title = "";

        #region CreateEventHandler

        /// <summary>
        /// Receives the newly built preset, or null when the dialog is cancelled.
        /// </summary>
        public delegate void CreateEventHandler(TypeItem selectTypeItem);

        /// <summary>
        /// Raised once by Creat with the finished item, or by Cancel with null.
        /// </summary>
        public event CreateEventHandler CreateFormatChanged;

        #endregion

        /// <summary>
        /// Used only when oldTypeItem is null; its value is then copied straight into IsCreate on
        /// every change.
        /// </summary>
        public bool isAddCustom = false;//是否初始化时创建转换类型
        /// <summary>
        /// Backing field of SelectExportConfigPlatformType. Assigning it directly skips the cascade
        /// and notification.
        /// </summary>
        public ExportConfigPlatformType selectExportConfigPlatformType;
        /// <summary>
        /// Backing field of SelectTypeItem. Assigning it directly skips the setter, so Init is
        /// needed to derive Title from it.
        /// </summary>
        public TypeItem selectTypeItem;
        /// <summary>
        /// Baseline snapshot; when it is set, IsCreate becomes true only if the current selections
        /// differ from it.
        /// </summary>
        public TypeItem oldTypeItem;

        /// <summary>
        /// For callers that assigned selectTypeItem directly. Goes through the Title setter so
        /// bindings get notified.
        /// </summary>
        public void Init()
        {
            if (selectTypeItem != null)
            {
                Title = selectTypeItem.Name + "_Custom";
            }
        }

        #region 属性

        /// <summary>
        /// The getter localizes the stored text and writes the result back to the field without
        /// notifying. For example, "High Quality_Custom" becomes the translated "High Quality"
        /// followed by "_" and the translated "Custom".
        /// </summary>
        public string Title
        {
            get
            {
                // Replace changes every occurrence, not just the suffix. Once replaced, later
                // reads no longer match "_Custom", so the translation runs only once.
                if (title.EndsWith("_Custom"))
                {
                    title = title.Replace("_Custom", "_" + Translation._("Custom"));
                }
                // Only one quality prefix is translated, and only if the title begins with it.
                if (title.StartsWith("Low Quality"))
                {
                    title = title.Replace("Low Quality", Translation._("Low Quality"));

                }
                else if (title.StartsWith("Medium Quality"))
                {
                    title = title.Replace("Medium Quality", Translation._("Medium Quality"));

                }
                else if (title.StartsWith("High Quality"))
                {
                    title = title.Replace("High Quality", Translation._("High Quality"));

                }

                return title;
            }
            set { SetAndNotify(ref title, value); }
        }

        /// <summary>
        /// Best, Better and Good work as a radio group. Each setter sets only its own flag, so the
        /// view must clear the others. Better is true initially.
        /// </summary>
        private bool best = false;

        public bool Best
        {
            get { return best; }
            set
            {
                // SetAndNotify returns false when the value is unchanged, so setting true again
                // does not reapply the quality.
                if (SetAndNotify(ref best, value))
                {
                    isCreateCustom();
                    if (value)
                    {
                        // Looks up the quality whose Name equals the enum name. This assignment
                        // cascades into SelectBit.
                        SelectVideoDecoderQuality = SelectResolutions.Qualities.FirstOrDefault((t) => t.Name == FormateQuality.Best.ToString());
                        formateQuality = FormateQuality.Best;
                    }
                }
            }
        }

        private bool better = true;

        public bool Better
        {
            get { return better; }
            set
            {
                if (SetAndNotify(ref better, value))
                {
                    isCreateCustom();
                    if (value)
                    {
                        SelectVideoDecoderQuality = SelectResolutions.Qualities.FirstOrDefault((t) => t.Name == FormateQuality.Better.ToString());
                        formateQuality = FormateQuality.Better;
                    }
                }
            }
        }

        private bool good = false;

        public bool Good
        {
            get { return good; }
            set
            {
                if (SetAndNotify(ref good, value))
                {
                    isCreateCustom();
                    if (value)
                    {
                        SelectVideoDecoderQuality = SelectResolutions.Qualities.FirstOrDefault((t) => t.Name == FormateQuality.Good.ToString());
                        formateQuality = FormateQuality.Good;

                    }
                }
            }
        }

        /// <summary>
        /// Toggling audio changes the snapshot, because unchecked audio fields are stored as "".
        /// </summary>
        private bool isAudioCheck = true;

        public bool IsAudioCheck
        {
            get { return isAudioCheck; }
            set
            {
                if (SetAndNotify(ref isAudioCheck, value))
                {
                    isCreateCustom();
                }
            }
        }

        /// <summary>
        /// Set by SelectExportConfigPlatformType from the file type of the format. When false,
        /// video fields are left out of the snapshot and the created item.
        /// </summary>
        private bool videoVisibility = true;

        public bool VideoVisibility
        {
            get { return videoVisibility; }
            set { SetAndNotify(ref videoVisibility, value); }
        }

        /// <summary>
        /// True when the current selections justify saving a preset, as computed by isCreateCustom.
        /// </summary>
        private bool isCreate = false;

        public bool IsCreate
        {
            get { return isCreate; }
            set { SetAndNotify(ref isCreate, value); }
        }

        /// <summary>
        /// Must be assigned before SelectExportConfigPlatformType; otherwise no video decoder is
        /// chosen.
        /// </summary>
        private VideoFormatConfig config;

        public VideoFormatConfig Config
        {
            get
            {
                return config;
            }

            set
            {
                SetAndNotify(ref config, value);
            }
        }

        private VideoFormatDecoder selectVideoFormatDecoder;

        public VideoFormatDecoder SelectVideoFormatDecoder
        {
            get
            {
                return selectVideoFormatDecoder;
            }

            set
            {
                // The cascade runs only for a non-null value, so clearing a decoder leaves the
                // lower selections unchanged.
                if (SetAndNotify(ref selectVideoFormatDecoder, value))
                {
                    isCreateCustom();
                    if (value != null)
                    {
                        // While editing, the resolution is matched on value against the preset's
                        // Resolution; otherwise the IsDefault entry is used. If nothing matches,
                        // FirstOrDefault gives null and the resolution cascade stops.
                        SelectResolutions = SelectTypeItem != null ? SelectVideoFormatDecoder.Resolutions.FirstOrDefault((t) => t.value == SelectTypeItem.Resolution) : SelectVideoFormatDecoder.Resolutions.FirstOrDefault((t) => t.IsDefault);
                        SelectAcodec = SelectTypeItem != null ? SelectVideoFormatDecoder.Acodecs.FirstOrDefault((t) => t.Codec == SelectTypeItem.AudioDecoder) : SelectVideoFormatDecoder.Acodecs.FirstOrDefault((t) => t.IsDefault);
                    }
                }
            }
        }

        private VideoDecoderResolution selectResolutions;

        public VideoDecoderResolution SelectResolutions
        {
            get
            {
                return selectResolutions;
            }

            set
            {
                if (SetAndNotify(ref selectResolutions, value))
                {
                    isCreateCustom();
                    if (value != null)
                    {
                        // A resolution with an empty frame-rate list falls back to the
                        // decoder-wide frame rates.
                        if (SelectResolutions.FameRates.Count != 0)
                        {

                            FameRates = SelectResolutions.FameRates;
                        }
                        else
                        {
                            FameRates = SelectVideoFormatDecoder.FameRates;
                        }

                        SelectFameRates = SelectTypeItem != null ? FameRates.FirstOrDefault((t) => t.Value == SelectTypeItem.FameRate) : FameRates.FirstOrDefault((t) => t.IsDefault);
                        // Setting the quality also selects SelectBit.
                        SelectVideoDecoderQuality = SelectTypeItem != null ? SelectResolutions.Qualities.FirstOrDefault((t) => t.Name == SelectTypeItem.Quality) : SelectResolutions.Qualities.FirstOrDefault((t) => t.IsDefault);
                        // Syncs the Best/Better/Good flags with the chosen quality.
                        if (SelectVideoDecoderQuality != null)
                        {
                            if (SelectVideoDecoderQuality.Name == FormateQuality.Best.ToString())
                            {
                                Best = true;
                            }
                            else if (SelectVideoDecoderQuality.Name == FormateQuality.Better.ToString())
                            {
                                // Better starts true, so its setter body usually does nothing
                                // here. formateQuality is therefore assigned explicitly so it
                                // still matches the selection.
                                Better = true;
                                formateQuality = FormateQuality.Better;
                            }
                            else if (SelectVideoDecoderQuality.Name == FormateQuality.Good.ToString())
                            {
                                Good = true;
                            }
                        }
                    }
                }
            }
        }

        private ExportConfigDecoderItem selectBit;

        public ExportConfigDecoderItem SelectBit
        {
            get
            {
                return selectBit;
            }

            set
            {
                if (SetAndNotify(ref selectBit, value))
                {
                    isCreateCustom();
                }
            }
        }

        private VideoDecoderQuality selectVideoDecoderQuality;

        public VideoDecoderQuality SelectVideoDecoderQuality
        {
            get
            {
                return selectVideoDecoderQuality;
            }

            set
            {
                if (SetAndNotify(ref selectVideoDecoderQuality, value))
                {
                    isCreateCustom();
                    if (value != null)
                    {

                        // While editing, the bitrate is matched as text: BitRate.ToString() must
                        // equal the preset's VideoBitRate string exactly.
                        SelectBit = SelectTypeItem != null ? SelectVideoDecoderQuality.Items.FirstOrDefault((t) => t.BitRate.ToString() == SelectTypeItem.VideoBitRate) : SelectVideoDecoderQuality.Items.FirstOrDefault((t) => t.IsDefault);
                    }

                }
            }
        }

        private ExportConfigAudioDecoder selectAcodec;

        public ExportConfigAudioDecoder SelectAcodec
        {
            get
            {
                return selectAcodec;
            }

            set
            {
                if (SetAndNotify(ref selectAcodec, value))
                {
                    isCreateCustom();
                    if (value != null)
                    {
                        SelectAudioDecoderChannel = SelectTypeItem != null ? SelectAcodec.Channels.FirstOrDefault((t) => t.Channel == SelectTypeItem.AudioChannel) : SelectAcodec.Channels.FirstOrDefault((t) => t.IsDefault);
                        if (SelectAudioDecoderChannel == null)
                        {
                            SelectAudioDecoderChannel = SelectAcodec.Channels.FirstOrDefault();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The list currently offered, taken from either the resolution or the decoder. Replacing
        /// the list does not reselect SelectFameRates by itself.
        /// </summary>
        private List<VideoFameRate> fameRates;

        public List<VideoFameRate> FameRates
        {
            get
            {
                return fameRates;
            }

            set
            {
                if (SetAndNotify(ref fameRates, value))
                {
                    isCreateCustom();
                }
            }
        }

        private VideoFameRate selectFameRates;

        public VideoFameRate SelectFameRates
        {
            get
            {
                return selectFameRates;
            }

            set
            {
                if (SetAndNotify(ref selectFameRates, value))
                {
                    isCreateCustom();
                }
            }
        }

        public TypeItem SelectTypeItem
        {
            get
            {
                return selectTypeItem;
            }

            set
            {
                // Changing the preset being edited sets Title only. The selections refresh when
                // SelectExportConfigPlatformType is next set, since that setter reads
                // SelectTypeItem.
                if (SetAndNotify(ref selectTypeItem, value))
                {
                    isCreateCustom();
                    if (selectTypeItem != null)
                    {
                        Title = selectTypeItem.Name + "_Custom";
                    }
                }
            }
        }

        private AudioDecoderChannel selectAudioDecoderChannel;

        public AudioDecoderChannel SelectAudioDecoderChannel
        {
            get
            {
                return selectAudioDecoderChannel;
            }

            set
            {
                if (SetAndNotify(ref selectAudioDecoderChannel, value))
                {
                    isCreateCustom();
                    if (value != null)
                    {
                        // Both audio lookups compare as strings: SmpRate and BitRate are converted
                        // with ToString and compared with the preset's stored text.
                        SelectSamplerates = SelectTypeItem != null ? SelectAudioDecoderChannel.Samplerates.FirstOrDefault((t) => t.SmpRate.ToString() == SelectTypeItem.AudioSmpRate) : SelectAudioDecoderChannel.Samplerates.FirstOrDefault((t) => t.IsDefault);
                        SelectBitrates = SelectTypeItem != null ? SelectAudioDecoderChannel.Bitrates.FirstOrDefault((t) => t.BitRate.ToString() == SelectTypeItem.AudioBitRate) : SelectAudioDecoderChannel.Bitrates.FirstOrDefault((t) => t.IsDefault);
                    }
                }
            }
        }

        /// <summary>
        /// This is the start of the whole cascade. Setting it fills all lower selections from
        /// Config.
        /// </summary>
        public ExportConfigPlatformType SelectExportConfigPlatformType
        {
            get
            {
                return selectExportConfigPlatformType;
            }

            set
            {
                if (SetAndNotify(ref selectExportConfigPlatformType, value))
                {
                    isCreateCustom();
                    // Clearing the platform stops here; the child selections stay as they were.
                    if (selectExportConfigPlatformType == null)
                        return;

                    // A preset being edited keeps its own title, while a new preset is named after
                    // the platform with the "_Custom" suffix.
                    if (SelectTypeItem == null)
                    {
                        Title = selectExportConfigPlatformType.Name + "_Custom";
                    }

                    // The format gets a leading dot so it can be classified as an extension, so
                    // format "xyz" is checked as ".xyz".
                    if (FileOpration.GetFileType(("." + selectExportConfigPlatformType.Format)) == FileType.Audio)
                    {
                        VideoVisibility = false;

                    }
                    else
                    {
                        VideoVisibility = true;

                    }
                    // The field config and the property Config refer to the same value. If the
                    // list is empty, the decoder selection is left untouched.
                    if (Config != null)
                        if (config.VideoFormatDecoders.Count != 0)
                        {
                            SelectVideoFormatDecoder = SelectTypeItem != null ? Config.VideoFormatDecoders.FirstOrDefault((t) => t.Name == SelectTypeItem.VideoDecoderName) : Config.VideoFormatDecoders.FirstOrDefault((t) => t.IsDefault);
                        }
                }
            }
        }

        private AudioDecoderSamplerate selectSamplerates;

        public AudioDecoderSamplerate SelectSamplerates
        {
            get
            {
                return selectSamplerates;
            }

            set
            {
                if (SetAndNotify(ref selectSamplerates, value))
                {
                    isCreateCustom();
                }

            }
        }

        private ExportConfigDecoderItem selectBitrates;

        public ExportConfigDecoderItem SelectBitrates
        {
            get
            {
                return selectBitrates;
            }

            set
            {
                if (SetAndNotify(ref selectBitrates, value))
                {
                    isCreateCustom();
                }
            }
        }
        /// <summary>
        /// Plain notifying flag with no cascade. Unlike the other setters, it does not call
        /// isCreateCustom.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool audioCheckEnabled = true;
        public bool AudioCheckEnabled
        {
            get => audioCheckEnabled;
            set
            {
                if (audioCheckEnabled == value) return;
                audioCheckEnabled = value;
                NotifyOfPropertyChange("AudioCheckEnabled");
            }
        }

        #endregion

        #region 构造函数

        public FormateSetViewModel()
        {
        }

        /// <summary>
        /// Clears the selections from top to bottom. Setters cascade only on non-null values, so
        /// clearing a parent never refills a child that was already cleared. Each step still calls
        /// isCreateCustom.
        /// </summary>
        public void DataClear()
        {
            SelectTypeItem = null;
            SelectExportConfigPlatformType = null;
            SelectVideoFormatDecoder = null;
            SelectResolutions = null;
            SelectFameRates = null;
            SelectBit = null;
            SelectAcodec = null;
            SelectAudioDecoderChannel = null;
            SelectSamplerates = null;
            SelectBitrates = null;
            SelectVideoDecoderQuality = null;
        }

        #endregion
        #region 保存修改前对象，判断是否被修改以启动保存
        /// <summary>
        /// 保存修改前的信息
        /// </summary>
        public TypeItem SaveOldInfo()
        {
            // The result is null when no video decoder is selected. isCreateCustom then leaves
            // IsCreate unchanged.
            TypeItem typeItemInfo = null;
            if (SelectVideoFormatDecoder != null)
            {
                typeItemInfo = new TypeItem();
                // Video details are recorded only for video formats. For audio formats Resolution
                // stays null, so the kbps fallback below applies.
                if (VideoVisibility)
                {
                    typeItemInfo.VideoDecoder = SelectVideoFormatDecoder.Codec;
                    if (SelectResolutions != null) typeItemInfo.Resolution = SelectResolutions.value;
                    if (SelectFameRates != null) typeItemInfo.FameRate = SelectFameRates.Value;
                    if (SelectBit != null) typeItemInfo.VideoBitRate = SelectBit.BitRate.ToString();

                }

                // Always records the codec, even for audio-only formats.
                if (SelectVideoFormatDecoder != null) typeItemInfo.VideoDecoder = SelectVideoFormatDecoder.Codec;

                // Each audio field stays null if its selection is missing, and becomes "" if audio
                // is unchecked. Both values compare differently against a baseline.
                if (SelectAcodec != null) typeItemInfo.AudioDecoder = IsAudioCheck ? SelectAcodec.Codec : "";
                if (SelectAudioDecoderChannel != null) typeItemInfo.AudioChannel = IsAudioCheck ? SelectAudioDecoderChannel.Channel : "";
                if (SelectSamplerates != null) typeItemInfo.AudioSmpRate = IsAudioCheck ? SelectSamplerates.SmpRate : "";
                if (SelectBitrates != null) typeItemInfo.AudioBitRate = IsAudioCheck ? SelectBitrates.BitRate.ToString() : "";
                // For audio-only formats, Resolution gets the audio bitrate plus "kbps", so
                // AudioBitRate "128" gives "128kbps". An empty or null bitrate gives just "kbps".
                typeItemInfo.Resolution = typeItemInfo.Resolution == null ? typeItemInfo.AudioBitRate + "kbps" : typeItemInfo.Resolution;
                typeItemInfo.Quality = formateQuality.ToString();
            }
            return typeItemInfo;
        }

        /// <summary>
        /// Last quality applied through Best/Better/Good or the resolution cascade. It is stored by
        /// enum name in both the snapshot and the created item, and starts at the enum's default
        /// value.
        /// </summary>
        private FormateQuality formateQuality;

        /// <summary>
        ///条件:只读添加,时编辑修改过
        /// </summary>
        private void isCreateCustom()
        {

            // Editing mode: a snapshot is taken after every property change and compared with the
            // baseline.
            if (oldTypeItem != null)
            {
                TypeItem newTypeItemInfo = SaveOldInfo();
                if (newTypeItemInfo == null)
                {
                    return;
                }

                // IsCreate is true exactly when some compared field differs, so undoing every
                // change turns it back off.
                if (CompareProperties(newTypeItemInfo, oldTypeItem))
                {
                    IsCreate = true;
                }
                else
                {
                    IsCreate = false;
                }
            }
            else
            {
                // New-preset mode: IsCreate just reflects the isAddCustom flag, whatever the
                // selections are.
                if (isAddCustom)
                {
                    IsCreate = true;
                }
                else
                {
                    IsCreate = false;
                }

            }

        }

        /// <summary>
        /// 对比信息是否修改
        /// </summary>
        /// <param name="typeItemInfo"></param>
        /// <param name="oldtypeItemInfo"></param>
        /// <returns></returns>
        public static bool CompareProperties(TypeItem typeItemInfo, TypeItem oldtypeItemInfo)
        {
            // Uses string equality on each listed field, so a null and "" count as different. Any
            // single difference makes the result true.
            if (typeItemInfo.VideoDecoder != oldtypeItemInfo.VideoDecoder
                || typeItemInfo.Resolution != oldtypeItemInfo.Resolution
                || typeItemInfo.FameRate != oldtypeItemInfo.FameRate
                || typeItemInfo.VideoBitRate != oldtypeItemInfo.VideoBitRate
                || typeItemInfo.VideoDecoder != oldtypeItemInfo.VideoDecoder
                || typeItemInfo.AudioDecoder != oldtypeItemInfo.AudioDecoder
                || typeItemInfo.AudioChannel != oldtypeItemInfo.AudioChannel
                || typeItemInfo.AudioSmpRate != oldtypeItemInfo.AudioSmpRate
                || typeItemInfo.AudioBitRate != oldtypeItemInfo.AudioBitRate
                || typeItemInfo.Resolution != oldtypeItemInfo.Resolution
                || typeItemInfo.Quality != oldtypeItemInfo.Quality)
            {

                return true;
            }

            return false;
        }

        #endregion

        #region 回调

        public async void Creat(object paramete)
        {
            // The new item gets a new GUID. It requires SelectExportConfigPlatformType; if it is
            // null, the next line throws NullReferenceException.
            TypeItem TypeItem = new TypeItem();
            TypeItem.Id = Guid.NewGuid().ToString();
            TypeItem.Name = Title;
            TypeItem.Type = selectExportConfigPlatformType.Name;
            // Default icons are for video. Audio-only formats switch to music icons, and a
            // "Device" platform overrides both.
            string img = @"Configs/ConvertTypeImg/video-normal.png";
            string selectImg = @"Configs/ConvertTypeImg/video-pre.png";
            bool isShowVcoder = true;
            // For video formats, every video selection must be non-null, or reading its ID throws.
            // Unlike the snapshot, the item stores IDs rather than Codec or value.
            if (VideoVisibility)
            {
                TypeItem.VideoDecoder = SelectVideoFormatDecoder.ID;
                TypeItem.VideoDecoderName = SelectVideoFormatDecoder.Name;
                TypeItem.Resolution = SelectResolutions.ID;
                TypeItem.FameRate = SelectFameRates.ID;
                TypeItem.VideoBitRate = SelectBit.ID;
            }
            else
            {
                img = @"Configs/ConvertTypeImg/music-normal.png";
                selectImg = @"Configs/ConvertTypeImg/music-pre.png";
                isShowVcoder = false;
            }
            if (SelectExportConfigPlatformType.Platform == "Device")
            {
                img = @"Configs/ConvertTypeImg/ios-nor.png";
                selectImg = @"Configs/ConvertTypeImg/ios-pre.png";
            }
            // Resolution is null only for audio formats. For video, the 4K test parses the
            // resolution text, not its ID.
            if (TypeItem.Resolution != null)
            {
                // Splits on lowercase 'x'. For "3840x2160" the height is 2160, which is at least
                // 2160, so the Id gets the suffix "_4K". A height that is not numeric makes
                // int.Parse throw.
                string[] relution = SelectResolutions.value.ToLower().Split('x');
                if (relution.Length >= 2)
                {
                    if (int.Parse(relution[1]) >= 2160)
                    {
                        TypeItem.Id += "_4K";
                    }
                }
            }
            // Runs for audio formats too, so SelectVideoFormatDecoder must be non-null in every
            // case.
            TypeItem.VideoDecoder = SelectVideoFormatDecoder.ID;
            // When audio is checked, all four audio selections must be non-null. When unchecked,
            // each field becomes "".
            TypeItem.AudioDecoder = IsAudioCheck ? SelectAcodec.ID : "";
            TypeItem.AudioDecoderName = IsAudioCheck ? SelectAcodec.Name : "";
            TypeItem.AudioChannel = IsAudioCheck ? SelectAudioDecoderChannel.ID : "";
            TypeItem.AudioSmpRate = IsAudioCheck ? SelectSamplerates.ID : "";
            TypeItem.AudioBitRate = IsAudioCheck ? SelectBitrates.ID : "";
            // Same fallback as the snapshot: an audio-only item gets its bitrate ID plus "kbps" as
            // its resolution.
            TypeItem.Resolution = TypeItem.Resolution == null ? TypeItem.AudioBitRate + "kbps" : TypeItem.Resolution;
            // Items built here are user presets: deletable, not system presets, and with Recently
            // starting at 0.
            TypeItem.IsDel = true;
            TypeItem.IsSystem = false;
            TypeItem.IsShowVcoder = isShowVcoder;
            TypeItem.Recently = 0;
            TypeItem.Img = img;
            TypeItem.SelectImg = selectImg;
            TypeItem.Quality = formateQuality.ToString();

            // Without a subscriber, the built item is discarded.
            if (CreateFormatChanged != null)
            {
                CreateFormatChanged(TypeItem);
            }
        }

        /// <summary>
        /// Signals cancellation by raising the event with null; subscribers must handle null.
        /// </summary>
        public async void Cancel(object paramete)
        {
            if (CreateFormatChanged != null)
            {
                CreateFormatChanged(null);
            }
        }


        #endregion
    }
}
