/*
 * Builds the view model for one export format preset, in two parts. The item model has a flat set
 * of audio, video and display properties for binding, and only IsSelected raises change
 * notifications. The extension class copies presets to and from ExportConfigPlatformItemModel
 * field by field. The item also keeps the source object, so the reverse copy can carry over fields
 * the item model lacks.
 */
using System.Windows;
using CommunityToolkit.Mvvm.ComponentModel;
using SolreVio.Models.Configs;
using SolreVio.Models.Enums;
using NGettext.Wpf;

namespace SolreVio.Convert.Models;

public class EncodeFormatItemModel : ObservableObject
{
    /// <summary>
    /// Backs IsSelected so that SetProperty can compare the old and new values and notify only on a
    /// real change.
    /// </summary>
    private bool _isSelected;
    public string? _disName;
    public string? AudioBitRate { get; set; }

    public string? AudioChannel { get; set; }

    public string? AudioDecoder { get; set; }

    public string? AudioDecoderName { get; set; }

    public string? AudioSmpRate { get; set; }

    public string? DisplayName { get; set; }
    /// <summary>
    /// Set by ConvertToEncodeFormatItemModel to the object it copied from, which lets
    /// ConvertToExportConfigPlatformItemModel recover IdIndex and TypeFormat later.
    /// </summary>
    public ExportConfigPlatformItemModel? ExportConfigPlatformItem { get; set; }

    public ExportConfigType ExportConfigType { get; set; }

    public string? FameRate { get; set; }
    public string? Id { get; set; }

    public string? Img { get; set; }

    public bool IsDefault { get; set; }

    public bool IsDel { get; set; }

    /// <summary>
    /// This is the only property here that notifies, so a list bound to it updates its selection
    /// state while the other values are read once at binding.
    /// </summary>
    public bool IsSelected
    {
        get => _isSelected;
        set => SetProperty(ref _isSelected, value);
    }

    /// <summary>
    /// Maps to IsShowVideoCoder on the config model in both conversions.
    /// </summary>
    public bool IsShowVcoder { get; set; }

    public bool IsSystem { get; set; }

    public string? Level { get; set; }

    /// <summary>
    /// The getter translates Name on each read, so it follows the current language.
    /// </summary>
    public string DisName
    {
        get => Translation._(Name);
        set => _disName = value;
    }

    public string? Name { get; set; }

    public string? PlatformName { get; set; }

    public string? Quality { get; set; }
    public int Recently { get; set; }

    public string? Resolution { get; set; }
    public string? SelectImg { get; set; }
    public string? Type { get; set; }
    public string? VideoBitRate { get; set; }
    public string? VideoDecoder { get; set; }
    public string? VideoDecoderName { get; set; }
    /// <summary>
    /// Joins Type and the translated name with one space; Type "MP4" and a name translated as
    /// "High" give "MP4 High", and a null Type gives " High".
    /// </summary>
    public string DisplayTitle => Type + " " + DisName;
    /// <summary>
    /// Both buttons start hidden, and ConvertToEncodeFormatItemModel makes them visible on the
    /// items it creates.
    /// </summary>
    public Visibility DelBtnVisibility { get; set; } = Visibility.Hidden;
    public Visibility EditBtnVisibility { get; set; } = Visibility.Hidden;
}

public static class EncodeFormatItemModelExtensions
{
    /// <summary>
    /// Copies each preset field across, maps IsShowVideoCoder to IsShowVcoder, sets the delete and
    /// edit buttons visible and keeps a reference to the source in ExportConfigPlatformItem.
    /// </summary>
    public static EncodeFormatItemModel ConvertToEncodeFormatItemModel(
        this ExportConfigPlatformItemModel exportConfigPlatform)
    {
        return new EncodeFormatItemModel
        {
            AudioBitRate = exportConfigPlatform.AudioBitRate,
            AudioChannel = exportConfigPlatform.AudioChannel,
            AudioDecoder = exportConfigPlatform.AudioDecoder,
            AudioDecoderName = exportConfigPlatform.AudioDecoderName,
            AudioSmpRate = exportConfigPlatform.AudioSmpRate,
            DelBtnVisibility = Visibility.Visible,
            DisplayName = exportConfigPlatform.DisplayName,
            EditBtnVisibility = Visibility.Visible,
            ExportConfigPlatformItem = exportConfigPlatform,
            ExportConfigType = exportConfigPlatform.ExportConfigType,
            FameRate = exportConfigPlatform.FameRate,
            Id = exportConfigPlatform.Id,
            Img = exportConfigPlatform.Img,
            IsDefault = exportConfigPlatform.IsDefault,
            IsDel = exportConfigPlatform.IsDel,
            IsShowVcoder = exportConfigPlatform.IsShowVideoCoder,
            IsSystem = exportConfigPlatform.IsSystem,
            Level = exportConfigPlatform.Level,
            Name = exportConfigPlatform.Name,
            Quality = exportConfigPlatform.Quality,
            Recently = exportConfigPlatform.Recently,
            Resolution = exportConfigPlatform.Resolution,
            SelectImg = exportConfigPlatform.SelectImg,
            Type = exportConfigPlatform.Type,
            VideoBitRate = exportConfigPlatform.VideoBitRate,
            VideoDecoder = exportConfigPlatform.VideoDecoder,
            VideoDecoderName = exportConfigPlatform.VideoDecoderName
        };
    }

    /// <summary>
    /// Builds a new config object from the item's fields. IsSelected, DisName and the button
    /// visibilities are UI state and are not copied.
    /// </summary>
    public static ExportConfigPlatformItemModel ConvertToExportConfigPlatformItemModel(
        this EncodeFormatItemModel encodeFormatItem)
    {
        var exportConfigPlatformItem = new ExportConfigPlatformItemModel
        {
            AudioBitRate = encodeFormatItem.AudioBitRate,
            AudioChannel = encodeFormatItem.AudioChannel,
            AudioDecoder = encodeFormatItem.AudioDecoder,
            AudioDecoderName = encodeFormatItem.AudioDecoderName,
            AudioSmpRate = encodeFormatItem.AudioSmpRate,
            DisplayName = encodeFormatItem.DisplayName,
            ExportConfigType = encodeFormatItem.ExportConfigType,
            FameRate = encodeFormatItem.FameRate,
            Id = encodeFormatItem.Id,
            Img = encodeFormatItem.Img,
            IsDefault = encodeFormatItem.IsDefault,
            IsDel = encodeFormatItem.IsDel,
            IsShowVideoCoder = encodeFormatItem.IsShowVcoder,
            IsSystem = encodeFormatItem.IsSystem,
            Level = encodeFormatItem.Level,
            Name = encodeFormatItem.Name,
            Quality = encodeFormatItem.Quality,
            Recently = encodeFormatItem.Recently,
            Resolution = encodeFormatItem.Resolution,
            SelectImg = encodeFormatItem.SelectImg,
            Type = encodeFormatItem.Type,
            VideoBitRate = encodeFormatItem.VideoBitRate,
            VideoDecoder = encodeFormatItem.VideoDecoder,
            VideoDecoderName = encodeFormatItem.VideoDecoderName
        };
        // IdIndex and TypeFormat have no matching item property, so they are taken from the kept
        // source object; without one, they stay at whatever the new object holds.
        if (encodeFormatItem.ExportConfigPlatformItem is not null)
        {
            exportConfigPlatformItem.IdIndex = encodeFormatItem.ExportConfigPlatformItem.IdIndex;
            exportConfigPlatformItem.TypeFormat = encodeFormatItem.ExportConfigPlatformItem.TypeFormat;
        }

        return exportConfigPlatformItem;
    }
}
