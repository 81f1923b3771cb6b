/*
 * Wraps a stored export preset (TypeItem) for binding and resolves the ids it stores into concrete
 * codec settings. IsValidData loads a video format config through XMLHelper and looks up, by ID,
 * the video decoder, resolution, video bit rate, frame rate and audio settings. It puts the
 * resolved values into a second TypeItem, TypeItemView, and returns false when a required lookup
 * fails. Properties in the region read and write TypeItemView; the others read and write TypeItem.
 * Every setter writes through and notifies only on a real change. TypeItemView is assigned only by
 * a successful IsValidData, so the codec properties need one to have run.
 */
using System;
using System.Diagnostics;
using Stylet;
using VideoEditor.Bll;
using VideoEditor.Bll.Common;
using VideoEditor.Model;
using VideoEditor.Model.Convert;
using System.Linq;
using System.IO;

namespace SolreVio.Convert
{
    public class TypeItemViewModel : PropertyChangedBase
    {
        /// <summary>
        /// The stored preset. It holds ids that refer to entries in the video format config, not
        /// the resolved values.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private TypeItem typeItem;

        /// <summary>
        /// Built by IsValidData. It holds codec names, values and bit rates resolved from
        /// TypeItem's ids.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private TypeItem typeViewItem;

        public TypeItem TypeItem
        {
            get
            {
                return this.typeItem;
            }

            set
            {
                if (object.Equals(this.typeItem, value))
                {
                    return;
                }

                // Raises notifications only for the properties that read TypeItem. The codec
                // properties read TypeItemView and are notified when that object is set.
                this.typeItem = value;
                this.NotifyOfPropertyChange("Id");
                this.NotifyOfPropertyChange("Type");
                this.NotifyOfPropertyChange("Name");
                this.NotifyOfPropertyChange("DisplayName");
                this.NotifyOfPropertyChange("Recently");
                this.NotifyOfPropertyChange("Level");
                this.NotifyOfPropertyChange("Img");
                this.NotifyOfPropertyChange("SelectImg");
                this.NotifyOfPropertyChange("IsDefault");
                this.NotifyOfPropertyChange("IsSystem");
                this.NotifyOfPropertyChange("Quality");
                this.NotifyOfPropertyChange("IsDel");
                this.NotifyOfPropertyChange("IsShowVcoder");
                this.NotifyOfPropertyChange("TypeItem");
            }
        }

        public TypeItem TypeItemView
        {
            get
            {
                return this.typeViewItem;
            }

            set
            {
                if (object.Equals(this.typeViewItem, value))
                {
                    return;
                }

                // Raises notifications for the codec properties in the region, which all read this
                // object.
                this.typeViewItem = value;

                this.NotifyOfPropertyChange("VideoDecoder");
                this.NotifyOfPropertyChange("VideoDecoderName");
                this.NotifyOfPropertyChange("Resolution");
                this.NotifyOfPropertyChange("FameRate");
                this.NotifyOfPropertyChange("VideoBitRate");

                this.NotifyOfPropertyChange("AudioDecoder");
                this.NotifyOfPropertyChange("AudioDecoderName");
                this.NotifyOfPropertyChange("AudioSmpRate");
                this.NotifyOfPropertyChange("AudioChannel");
                this.NotifyOfPropertyChange("AudioBitRate");
                this.NotifyOfPropertyChange("TypeItemView");
            }
        }

        /// <summary>
        /// Does not validate. TypeItemView stays null until IsValidData is called and succeeds.
        /// </summary>
        public TypeItemViewModel(TypeItem typeItem)
        {
            this.TypeItem = typeItem;
        }

        /// <summary>
        /// With isValid true, validation runs once here and its result is discarded. TypeItemView
        /// is set only if it passed.
        /// </summary>
        public TypeItemViewModel(TypeItem typeItem, bool isValid)
        {
            this.TypeItem = typeItem;

            if (isValid)
            {
                // When this returns false, nothing shows the failure except that TypeItemView
                // stays unset.
                this.IsValidData();
            }
        }

        public bool IsValidData()
        {
            var id = "";
            // Builds AppPath\Configs\Export\<Id>.xml. If that file exists, the preset's Id is the
            // config key; otherwise its Type is used. For example, Id "a1" with no a1.xml makes
            // the lookup use the Type value.
            string filePath = Path.Combine(PathUtils.AppPath, @"Configs\Export\" + TypeItem.Id + ".xml");
            if (File.Exists(filePath))
            {
                id = TypeItem.Id;
            }
            else
            {
                id = TypeItem.Type;
            }
            
             VideoFormatConfig videoFormatConfig = XMLHelper.Instance.GetVideoFormatConfig(id);
            // Fresh object that collects the resolved values. It replaces TypeItemView only when
            // every check passes, so a failed call leaves the previous TypeItemView in place.
            TypeItem newType = new TypeItem();

            // The video decoder is required. If no entry's ID matches, the method returns false at
            // once.
            VideoFormatDecoder configDecoderType = videoFormatConfig.VideoFormatDecoders.FirstOrDefault(t => t.ID == this.TypeItem.VideoDecoder);
            if (configDecoderType != null)
            {
                newType.VideoDecoder = configDecoderType.Codec;
                newType.VideoDecoderName = configDecoderType.Name;
            }
            else
            {
                return false;
            }

            // A stored Resolution containing "kbps" is copied as is, and the resolution and video
            // bit rate lookups are skipped. Otherwise the Resolution id is looked up under the
            // matched decoder.
            if (TypeItem.Resolution.Contains("kbps"))
            {
                newType.Resolution = TypeItem.Resolution;
            }
            else
            {
                // If the resolution id is not found, Resolution and VideoBitRate stay unassigned
                // and the method does not fail here.
                VideoDecoderResolution configResolution = configDecoderType.Resolutions.FirstOrDefault(t => t.ID == this.TypeItem.Resolution);
                if (configResolution != null)
                {
                    newType.Resolution = configResolution.value;
                    // Quality levels are searched in order, and the first item whose ID matches
                    // the stored VideoBitRate supplies the bit rate as a string.
                    for (int i = 0; i < configResolution.Qualities.Count; i++)
                    {
                        ExportConfigDecoderItem exportConfigDecoderItem = configResolution.Qualities[i].Items.FirstOrDefault(t => t.ID == this.TypeItem.VideoBitRate);
                        if (exportConfigDecoderItem != null)
                        {
                            newType.VideoBitRate = exportConfigDecoderItem.BitRate.ToString();
                            break;
                        }
                    }
                }
            }

            // The frame rate lookup is optional at this point. If nothing matches, FameRate stays
            // unassigned.
            VideoFameRate videoFameRate = configDecoderType.FameRates.FirstOrDefault(t => t.ID == this.TypeItem.FameRate);
            if (videoFameRate != null)
            {
                newType.FameRate = videoFameRate.Value;
            }

            // The audio block and the field checks at its end run only when the preset stores an
            // audio decoder id. Without one, success needs only the video decoder match.
            if (!string.IsNullOrEmpty(this.TypeItem.AudioDecoder))
            {
                // Audio codecs are looked up in the matched video decoder entry's Acodecs list.
                var configAudioDecoder = configDecoderType.Acodecs.FirstOrDefault(t => t.ID == this.TypeItem.AudioDecoder);
                if (configAudioDecoder != null)
                {
                    newType.AudioDecoder = configAudioDecoder.Codec;
                    // The audio codec name goes into AudioDecoderName and into Name, which is then
                    // replaced by the preset name after validation.
                    newType.Name = configAudioDecoder.Name;
                    newType.AudioDecoderName = configAudioDecoder.Name;

                }
                else
                {
                    // An audio decoder id that is present but unknown makes the preset invalid.
                    return false;
                }

                // Sample rate and audio bit rate are looked up under the matched channel. If the
                // channel is not found, AudioChannel, AudioSmpRate and AudioBitRate all stay
                // unassigned.
                AudioDecoderChannel channel = configAudioDecoder.Channels.FirstOrDefault(t => t.ID == this.TypeItem.AudioChannel);
                if (channel != null)
                {
                    newType.AudioChannel = channel.Channel;
                    AudioDecoderSamplerate audioDecoderSamplerate = channel.Samplerates.FirstOrDefault(t => t.ID == this.TypeItem.AudioSmpRate);
                    if (audioDecoderSamplerate != null)
                    {
                        newType.AudioSmpRate = audioDecoderSamplerate.SmpRate;
                    }

                    ExportConfigDecoderItem configDecoderItem = channel.Bitrates.FirstOrDefault(t => t.ID == this.TypeItem.AudioBitRate);
                    if (configDecoderItem != null)
                    {
                        newType.AudioBitRate = configDecoderItem.BitRate.ToString();
                        // In the "kbps" case, Resolution is rebuilt from the audio bit rate and
                        // replaces the copied text. For example, BitRate 128 gives "128kbps".
                        if (TypeItem.Resolution.Contains("kbps"))
                        {
                            newType.Resolution = configDecoderItem.BitRate.ToString() + "kbps";
                        }
                    }
                }

                // The empty-audio-decoder check applies only when Resolution does not contain
                // "kbps".
                if (!TypeItem.Resolution.Contains("kbps"))
                {
                    if (newType.AudioDecoder == "")
                    {
                        return false;
                    }
                }

                // The preset is rejected when any listed resolved field equals the empty string.
                if (newType.VideoDecoderName == "" ||
                    newType.Resolution == "" ||
                    newType.VideoBitRate == "" ||
                    newType.FameRate == ""
                    || newType.AudioDecoder == ""
                    || newType.Name == ""
                    || newType.AudioChannel == ""
                    || newType.AudioSmpRate == ""
                    || newType.AudioBitRate == ""
                    )
                {
                    return false;
                }
            }

            // Quality and Name are copied from the stored preset last, so the resolved item
            // carries the preset's own values for both.
            newType.Quality = TypeItem.Quality;
            newType.Name = TypeItem.Name;

            // Reached only on success. Setting TypeItemView raises the codec property
            // notifications.
            this.TypeItemView = newType;
            return true;
        }

        public string Id
        {
            get
            {
                return this.TypeItem.Id;
            }

            set
            {
                // Changing Id also changes which Configs\Export file the next IsValidData call
                // looks for.
                if (string.Equals(this.Id, value, StringComparison.Ordinal))
                {
                    return;
                }

                this.TypeItem.Id = value;
                this.NotifyOfPropertyChange("Id");
            }
        }

        public string Type
        {
            get
            {
                return this.TypeItem.Type;
            }

            set
            {
                // When no Configs\Export file exists for Id, Type is the key IsValidData uses to
                // load the video format config.
                if (string.Equals(this.Type, value, StringComparison.Ordinal))
                {
                    return;
                }

                this.TypeItem.Type = value;
                this.NotifyOfPropertyChange("Type");
            }
        }

        public string Name
        {
            get
            {
                return this.TypeItem.Name;
            }

            set
            {
                // This writes TypeItem's Name. TypeItemView keeps the Name it received during
                // validation until IsValidData runs again.
                if (string.Equals(this.Name, value, StringComparison.Ordinal))
                {
                    return;
                }

                this.TypeItem.Name = value;
                this.NotifyOfPropertyChange("Name");
            }
        }

        public string DisplayName
        {
            get
            {
                return this.TypeItem.DisplayName;
            }

            set
            {
                if (string.Equals(this.DisplayName, value, StringComparison.Ordinal))
                {
                    return;
                }

                this.TypeItem.DisplayName = value;
                this.NotifyOfPropertyChange("DisplayName");
            }
        }

        public int Recently
        {
            get
            {
                return this.TypeItem.Recently;
            }

            set
            {
                // Integer compare, so assigning the current value raises no notification.
                if (this.Recently == value)
                {
                    return;
                }

                this.TypeItem.Recently = value;
                this.NotifyOfPropertyChange("Recently");
            }
        }

        #region type中包含的数据

        /// <summary>
        /// The getter reads TypeItemView, so it needs a successful IsValidData first. This setter
        /// edits the resolved object only; the stored id in TypeItem is unchanged.
        /// </summary>
        public string VideoDecoder
        {
            get
            {
                return this.TypeItemView.VideoDecoder;
            }

            set
            {
                if (string.Equals(this.VideoDecoder, value, StringComparison.Ordinal))
                {
                    return;
                }

                this.TypeItemView.VideoDecoder = value;
                this.NotifyOfPropertyChange("VideoDecoder");
            }
        }

        public string VideoDecoderName
        {
            get
            {
                return this.TypeItemView.VideoDecoderName;
            }

            set
            {
                if (string.Equals(this.VideoDecoderName, value, StringComparison.Ordinal))
                {
                    return;
                }

                this.TypeItemView.VideoDecoderName = value;
                this.NotifyOfPropertyChange("VideoDecoderName");
            }
        }

        /// <summary>
        /// Holds either a resolved resolution value or a text containing "kbps", depending on which
        /// branch IsValidData took.
        /// </summary>
        public string Resolution
        {
            get
            {
                return this.TypeItemView.Resolution;
            }

            set
            {
                if (string.Equals(this.Resolution, value, StringComparison.Ordinal))
                {
                    return;
                }

                this.TypeItemView.Resolution = value;
                this.NotifyOfPropertyChange("Resolution");
            }
        }

        public string FameRate
        {
            get
            {
                return this.TypeItemView.FameRate;
            }

            set
            {
                if (string.Equals(this.FameRate, value, StringComparison.Ordinal))
                {
                    return;
                }

                this.TypeItemView.FameRate = value;
                this.NotifyOfPropertyChange("FameRate");
            }
        }

        /// <summary>
        /// The bit rate is stored as the string form of the config item's BitRate.
        /// </summary>
        public string VideoBitRate
        {
            get
            {
                return this.TypeItemView.VideoBitRate;
            }

            set
            {
                if (string.Equals(this.VideoBitRate, value, StringComparison.Ordinal))
                {
                    return;
                }

                this.TypeItemView.VideoBitRate = value;
                this.NotifyOfPropertyChange("VideoBitRate");
            }
        }

        /// <summary>
        /// Holds the audio Codec value. AudioDecoderName below holds that codec's Name.
        /// </summary>
        public string AudioDecoder
        {
            get
            {
                return this.TypeItemView.AudioDecoder;
            }

            set
            {
                if (string.Equals(this.AudioDecoder, value, StringComparison.Ordinal))
                {
                    return;
                }

                this.TypeItemView.AudioDecoder = value;
                this.NotifyOfPropertyChange("AudioDecoder");
            }
        }

        public string AudioDecoderName
        {
            get
            {
                return this.TypeItemView.AudioDecoderName;
            }

            set
            {
                if (string.Equals(this.AudioDecoderName, value, StringComparison.Ordinal))
                {
                    return;
                }

                this.TypeItemView.AudioDecoderName = value;
                this.NotifyOfPropertyChange("AudioDecoderName");
            }
        }

        public string AudioSmpRate
        {
            get
            {
                return this.TypeItemView.AudioSmpRate;
            }

            set
            {
                if (string.Equals(this.AudioSmpRate, value, StringComparison.Ordinal))
                {
                    return;
                }

                this.TypeItemView.AudioSmpRate = value;
                this.NotifyOfPropertyChange("AudioSmpRate");
            }
        }

        public string AudioChannel
        {
            get
            {
                return this.TypeItemView.AudioChannel;
            }

            set
            {
                if (string.Equals(this.AudioChannel, value, StringComparison.Ordinal))
                {
                    return;
                }

                this.TypeItemView.AudioChannel = value;
                this.NotifyOfPropertyChange("AudioChannel");
            }
        }

        /// <summary>
        /// In the "kbps" case, this is the same number that Resolution shows with "kbps" appended.
        /// </summary>
        public string AudioBitRate
        {
            get
            {
                return this.TypeItemView.AudioBitRate;
            }

            set
            {
                if (string.Equals(this.AudioBitRate, value, StringComparison.Ordinal))
                {
                    return;
                }

                this.TypeItemView.AudioBitRate = value;
                this.NotifyOfPropertyChange("AudioBitRate");
            }
        }

        #endregion

        public string Level
        {
            get
            {
                // Read from the stored preset, not from the resolved TypeItemView.
                return this.TypeItem.Level;
            }

            set
            {
                if (string.Equals(this.Level, value, StringComparison.Ordinal))
                {
                    return;
                }

                this.TypeItem.Level = value;
                this.NotifyOfPropertyChange("Level");
            }
        }

        public string Img
        {
            get
            {
                return this.TypeItem.Img;
            }

            set
            {
                if (string.Equals(this.Img, value, StringComparison.Ordinal))
                {
                    return;
                }

                this.TypeItem.Img = value;
                this.NotifyOfPropertyChange("Img");
            }
        }

        public string SelectImg
        {
            get
            {
                return this.TypeItem.SelectImg;
            }

            set
            {
                if (string.Equals(this.SelectImg, value, StringComparison.Ordinal))
                {
                    return;
                }

                this.TypeItem.SelectImg = value;
                this.NotifyOfPropertyChange("SelectImg");
            }
        }

        public bool IsDefault
        {
            get
            {
                return this.TypeItem.IsDefault;
            }

            set
            {
                // A bool compare, so assigning the current value raises no notification.
                if (this.IsDefault == value)
                {
                    return;
                }

                this.TypeItem.IsDefault = value;
                this.NotifyOfPropertyChange("IsDefault");
            }
        }

        public bool IsSystem
        {
            get
            {
                // ExportConfigPlatformTypeViewModel uses this value to decide whether a preset
                // that fails validation is removed from the stored user config.
                return this.TypeItem.IsSystem;
            }

            set
            {
                if (this.IsSystem == value)
                {
                    return;
                }

                this.TypeItem.IsSystem = value;
                this.NotifyOfPropertyChange("IsSystem");
            }
        }

        public string Quality
        {
            get
            {
                // IsValidData copies this value into TypeItemView. Editing it later does not
                // update TypeItemView until validation runs again.
                return this.TypeItem.Quality;
            }

            set
            {
                if (string.Equals(this.Quality, value, StringComparison.Ordinal))
                {
                    return;
                }

                this.TypeItem.Quality = value;
                this.NotifyOfPropertyChange("Quality");
            }
        }

        public bool IsDel
        {
            get
            {
                return this.TypeItem.IsDel;
            }

            set
            {
                // A bool compare, so assigning the current value raises no notification.
                if (this.IsDel == value)
                {
                    return;
                }

                this.TypeItem.IsDel = value;
                this.NotifyOfPropertyChange("IsDel");
            }
        }

        public bool IsShowVcoder
        {
            get
            {
                return this.TypeItem.IsShowVcoder;
            }

            set
            {
                // Writes straight to the stored preset and notifies only when the value changes.
                if (this.IsShowVcoder == value)
                {
                    return;
                }

                this.TypeItem.IsShowVcoder = value;
                this.NotifyOfPropertyChange("IsShowVcoder");
            }
        }
    }
}
