/*
 * Video target settings that add bit rate and resolution to the base convert info. Setting BitRate
 * also raises change for BitRateFormatString.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using SolreVio.Common.Extensions;

namespace SolreVio.Convert.Models.Video;

/// <summary>
/// 文件信息
/// </summary>
public partial class VideoConvertInfoModel : MediaConvertInfoBaseModel
{
    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(BitRateFormatString))]
    private double _bitRate;

    [ObservableProperty]
    private string _resolutionRatio;

    public string BitRateFormatString => BitRate.ToBitRateFormatString();
}
