/*
 * Observable video source model with a fixed VideoFile type and a width-by-height text, refreshed
 * whenever either dimension changes; for example, 1920 and 1080 give "1920x1080".
 */
using CommunityToolkit.Mvvm.ComponentModel;
using SolreVio.Models.Base;
using SolreVio.Models.Convert;
using SolreVio.Models.Enums;

namespace SolreVio.Convert.Models.Video;

public partial class VideoSourceInfoModel : MediaSourceInfoBaseModel
{
    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(ResolutionRatio))]
    private int _height;

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(ResolutionRatio))]
    private int _width;

    public override FileType FileType => FileType.VideoFile;

    public string ResolutionRatio => $"{Width}x{Height}";
}
