/*
 * Abstract bindable base for a media source file's details, with subclasses supplying FileType.
 * Setting FileSize or Duration also raises change for its formatted string, so bound text stays
 * current.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using SolreVio.Extensions;
using SolreVio.Models.Enums;

namespace SolreVio.Convert.Models;

public abstract partial class MediaSourceInfoBaseModel : ObservableObject
{
    [ObservableProperty] private string _thumbImagePath;

    [ObservableProperty] private string _fileName;

    [ObservableProperty] private string _fileFormat;

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(FileSizeFormatString))]
    private double _fileSize;

    /// <summary>
    /// Formatted by the same ToTime helper as the task's elapsed seconds.
    /// </summary>
    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(DurationFormatString))]
    private double _duration;

    /// <summary>
    /// 文件类型
    /// </summary>
    public abstract FileType FileType { get; }

    /// <summary>
    /// 文件大小格式
    /// </summary>
    public string FileSizeFormatString => FileSize.ToFileSizeString();

    /// <summary>
    /// 视频时长格式化
    /// </summary>
    public string DurationFormatString => Duration.ToTime();

    /// <summary>
    /// 视频源地址
    /// </summary>
    public string SourceFileAddress { get; set; }
}
