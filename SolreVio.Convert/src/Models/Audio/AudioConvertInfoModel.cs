/*
 * Maps a stored convert record to and from the observable audio target model. Shared fields go
 * through base mappers, while bit rate and resolution are handled here, and the model raises
 * change notices for its formatted bit rate.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using SolreVio.Common.Extensions;
using SolreVio.Models.Convert;
using SolreVio.Models.Enums;

namespace SolreVio.Convert.Models.Audio;

public static class AudioConvertInfoModelExtensions
{
    public static AudioConvertInfoModel ConvertToAudioConvertInfoModel(this ConvertRecordModel convertRecordModel)
    {
        var audioConvertInfoModel = new AudioConvertInfoModel();
        convertRecordModel.ConvertToMediaConvertInfoBaseModel(ref audioConvertInfoModel);

        // The default music image is set only when the base mapping leaves FileType as AudioFile;
        // otherwise ThumbImagePath is not touched here.
        if (audioConvertInfoModel.FileType == FileType.AudioFile)
        {
            audioConvertInfoModel.ThumbImagePath =
                "pack://application:,,,/SolreVio.Themes;component/Resources/images/MusicDefault.png";
        }

        audioConvertInfoModel.BitRate = convertRecordModel.ExportBitRate;
        audioConvertInfoModel.ResolutionRatio = convertRecordModel.ExportResolution;

        return audioConvertInfoModel;
    }

    public static void ConvertToConvertRecordModel(this AudioConvertInfoModel audioConvertInfoModel,
        ref ConvertRecordModel convertRecordModel)
    {
        // Mirrors the read direction: BitRate and ResolutionRatio go back to ExportBitRate and
        // ExportResolution, the fields they were read from.
        audioConvertInfoModel.ConvertToBaseConvertRecordModel(ref convertRecordModel);
        convertRecordModel.ExportBitRate = audioConvertInfoModel.BitRate;
        convertRecordModel.ExportResolution = audioConvertInfoModel.ResolutionRatio;
    }
}

public partial class AudioConvertInfoModel : MediaConvertInfoBaseModel
{
    /// <summary>
    /// Setting BitRate also raises a change notice for BitRateFormatString, so text bound to it
    /// refreshes.
    /// </summary>
    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(BitRateFormatString))]
    private double _bitRate;

    [ObservableProperty]
    private string? _resolutionRatio;

    public string BitRateFormatString => BitRate.ToBitRateFormatString();
}
