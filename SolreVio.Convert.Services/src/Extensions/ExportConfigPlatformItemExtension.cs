/*
 * Turns a settings item that holds option IDs into a new item that holds the concrete values:
 * codec, names, resolution, bitrates, frame rate and audio settings. It does this by looking each
 * ID up in the encode format config from IConvertSettingService. It returns null when the config
 * or video decoder is missing, or when an audio decoder ID is given but unknown. It also returns
 * null when the audio checks find an empty value. Otherwise it returns the new item, with
 * unmatched optional IDs left at their defaults.
 */
using System.Linq;
using SolreVio.Convert.Services.Interfaces;
using SolreVio.Models.Configs;

namespace SolreVio.Convert.Services.Extensions
{
    internal static class ExportConfigPlatformItemExtension
    {
        public static ExportConfigPlatformItemModel? CreateNewItem(this ExportConfigPlatformItemModel itemModel,
                                                                   IConvertSettingService convertSetting)
        {
            var encodeFormatConfigModel = convertSetting.GetEncodeFormatConfig(itemModel);
            if (encodeFormatConfigModel == null) return null;

            var item = new ExportConfigPlatformItemModel();
            var videoFormatDecoderModel =
                encodeFormatConfigModel.VideoFormatDecoders.FirstOrDefault(t => t.ID == itemModel?.VideoDecoder);
            if (videoFormatDecoderModel == null) return null;
            item.VideoDecoder = videoFormatDecoderModel.Codec;
            item.VideoDecoderName = videoFormatDecoderModel.Name;

            #region Video Resolution

            // A Resolution containing "kbps" is copied unchanged instead of being looked up. The
            // video resolution and VideoBitRate lookups are skipped, and the audio section may
            // later replace the value with the resolved audio bitrate.
            if (itemModel?.Resolution != null && itemModel.Resolution.Contains("kbps"))
            {
                item.Resolution = itemModel.Resolution;
            }
            else
            {
                var videoDecoderResolutionModel =
                    videoFormatDecoderModel.Resolutions.FirstOrDefault(t => t.Id == itemModel?.Resolution);
                if (videoDecoderResolutionModel != null)
                {
                    item.Resolution = videoDecoderResolutionModel.Value;
                    // Qualities are searched in order, and the first one holding the requested
                    // bitrate ID supplies VideoBitRate.
                    foreach (var videoDecoderQualityModel in videoDecoderResolutionModel.Qualities)
                    {
                        var exportConfigDecoderItemModel = videoDecoderQualityModel.Items.FirstOrDefault(t => t.Id == itemModel?.VideoBitRate);
                        if (exportConfigDecoderItemModel != null)
                        {
                            item.VideoBitRate = exportConfigDecoderItemModel.BitRate.ToString();
                            break;
                        }
                    }
                }
            }

            #endregion

            #region Video FameRate

            // An unknown frame rate ID leaves FameRate at its default and does not fail the
            // conversion.
            var videoFrameRateModel = videoFormatDecoderModel.FameRates.FirstOrDefault(t => t.Id == itemModel?.FameRate);
            if (videoFrameRateModel != null)
            {
                item.FameRate = videoFrameRateModel.Value;
            }

            #endregion

            #region Audio

            // The audio section, with its stricter checks, runs only when an audio decoder ID is
            // present.
            if (!string.IsNullOrEmpty(itemModel?.AudioDecoder))
            {
                var videoFormatAudioConfigModel =
                    videoFormatDecoderModel.Acodecs.FirstOrDefault(t => t.ID == itemModel.AudioDecoder);
                if (videoFormatAudioConfigModel == null)
                {
                    return null;
                }

                item.AudioDecoder = videoFormatAudioConfigModel.Codec;
                // Name briefly holds the audio codec's name for the emptiness check below. It is
                // replaced by itemModel.Name at the end.
                item.Name = videoFormatAudioConfigModel.Name;
                var exportConfigAudioChannelModel =
                    videoFormatAudioConfigModel.Channels.FirstOrDefault(t => t.Id == itemModel.AudioChannel);
                if (exportConfigAudioChannelModel != null)
                {
                    item.AudioChannel = exportConfigAudioChannelModel.Channel;

                    var exportConfigSampleRateModel =
                        exportConfigAudioChannelModel.Samplerates.FirstOrDefault(t => t.Id == itemModel.AudioSmpRate);
                    if (exportConfigSampleRateModel != null)
                    {
                        item.AudioSmpRate = exportConfigSampleRateModel.SampleRate;
                    }


                    var exportConfigBitrateModel =
                        exportConfigAudioChannelModel.Bitrates.FirstOrDefault(t => t.Id == itemModel.AudioBitRate);
                    if (exportConfigBitrateModel != null)
                    {
                        item.AudioBitRate = exportConfigBitrateModel.BitRate.ToString();
                        if (itemModel.Resolution != null && itemModel.Resolution.Contains("kbps"))
                        {
                            // Example: a resolved audio bitrate of 128 makes Resolution "128kbps".
                            item.Resolution = exportConfigBitrateModel.BitRate + "kbps";
                        }
                    }
                }

                // A real (non-kbps) resolution paired with an empty audio codec is rejected.
                if (itemModel.Resolution != null &&
                    !itemModel.Resolution.Contains("kbps")
                    && item.AudioDecoder == "")
                {
                    return null;
                }

                // Fails if any resolved field equals the empty string. Fields that were never
                // assigned are not checked for null here.
                if (item.VideoDecoderName == "" ||
                    item.Resolution == "" ||
                    item.VideoBitRate == "" ||
                    item.FameRate == "" ||
                    item.AudioDecoder == "" ||
                    item.Name == "" ||
                    item.AudioChannel == "" ||
                    item.AudioSmpRate == "" ||
                    item.AudioBitRate == "")
                {
                    return null;
                }
            }

            #endregion

            // Quality and Name always come from the input item, overwriting the audio name set
            // earlier.
            item.Quality = itemModel?.Quality;
            item.Name = itemModel?.Name;

            return item;
        }
    }
}
