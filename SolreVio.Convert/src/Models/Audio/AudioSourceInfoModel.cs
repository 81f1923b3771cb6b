/*
 * Observable model of an audio source file: a fixed AudioFile type, a default music thumbnail set
 * at construction, and a bit rate whose formatted companion updates when it changes.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using SolreVio.Common.Extensions;
using SolreVio.Models.Base;
using SolreVio.Models.Enums;

namespace SolreVio.Convert.Models.Audio;

public partial class AudioSourceInfoModel : MediaSourceInfoBaseModel
{
    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(BitRateFormatString))]
    private double _bitRate;

    public AudioSourceInfoModel()
    {
        ThumbImagePath = "pack://application:,,,/SolreVio.Themes;component/Resources/images/MusicDefault.png";
    }

    public string BitRateFormatString => BitRate.ToBitRateFormatString();

    public override FileType FileType => FileType.AudioFile;
}
