/*
 * Base view model for a converted media file. It holds observable file facts (name, format, size,
 * duration, path, thumbnail), and size and duration also notify their formatted strings. FileName
 * rejects a name that fails CheckInvalidFileName and shows a message box instead of storing it.
 * The extensions copy these facts from a ConvertRecordModel's export fields, choosing a thumbnail
 * by file types, and back.
 */
using System.Windows;
using CommunityToolkit.Mvvm.ComponentModel;
using SolreVio.Common.Extensions;
using SolreVio.Controls.DialogBox;
using SolreVio.Controls.DialogWindow.Extensions;
using SolreVio.Extensions;
using SolreVio.Models.Convert;
using SolreVio.Models.Enums;
using NGettext.Wpf;

namespace SolreVio.Convert.Models;

public abstract partial class MediaConvertInfoBaseModel : ObservableObject
{
    [ObservableProperty] private string? _thumbImagePath;
    public FileType FileType { get; set; }

    [ObservableProperty] private string? _fileFormat;
    /// <summary>
    /// Changing FileSize also raises a change notice for FileSizeFormatString, so the formatted
    /// text refreshes with it.
    /// </summary>
    [ObservableProperty] [NotifyPropertyChangedFor(nameof(FileSizeFormatString))]
    private double _fileSize;
    public string FileSizeFormatString => FileSize.ToFileSizeString();
    [ObservableProperty] [NotifyPropertyChangedFor(nameof(DurationFormatString))]
    private double _duration;
    public string DurationFormatString => Duration.ToTime();
    [ObservableProperty] private string? _fileFullPath;

    private string? _fileName;

    /// <summary>
    /// When the check fails, the old name stays and no change is raised; only an accepted value is
    /// stored and notified.
    /// </summary>
    public string? FileName
    {
        get => _fileName;
        set
        {
            if (value.CheckInvalidFileName())
            {
                var message =
                    string.Format(
                        Translation._("The file name can't contain any of the following characters: {0}"),
                        @"\ / : * ? "" < > | ");
                Application.Current.ShowSolrevioMessgeBox(message, SolrevioMessgeType.OK, false);
            }
            else
            {
                _fileName = value;
                OnPropertyChanged(nameof(FileName));
            }
        }
    }
}

public static class MediaConvertInfoBaseModelExtensions
{
    public static void ConvertToMediaConvertInfoBaseModel<T>(this ConvertRecordModel convertRecordModel,
        ref T mediaConvertInfoBaseModel) where T : MediaConvertInfoBaseModel
    {
        // This goes through the FileName setter, so a record name that fails the check shows the
        // message box and leaves the current name in place.
        mediaConvertInfoBaseModel.FileName = convertRecordModel.ExportFileName;
        mediaConvertInfoBaseModel.FileFormat = convertRecordModel.ExportFileFormat;
        mediaConvertInfoBaseModel.FileSize = convertRecordModel.ExportFileSize;
        mediaConvertInfoBaseModel.Duration = convertRecordModel.ExportDuration;
        mediaConvertInfoBaseModel.FileType = convertRecordModel.ExportFileType;
        mediaConvertInfoBaseModel.FileFullPath = convertRecordModel.ExportFilePath;
        // The export type picks the thumbnail. An audio export uses the music image. A video
        // export from a video source reuses the source thumbnail. Any other case, such as audio
        // turned into video, uses the music-to-video image.
        if (mediaConvertInfoBaseModel.FileType is FileType.Audio)
        {
            mediaConvertInfoBaseModel.ThumbImagePath =
                "pack://application:,,,/SolreVio.Themes;component/Resources/images/MusicDefault.png";
        }
        else
        {
            if (mediaConvertInfoBaseModel.FileType is FileType.Video &&
                convertRecordModel.FileType is FileType.Video)
            {
                mediaConvertInfoBaseModel.ThumbImagePath = convertRecordModel.ThumbImagePath;
            }
            else
            {
                mediaConvertInfoBaseModel.ThumbImagePath =
                    "pack://application:,,,/SolreVio.Themes;component/Resources/images/MusicToVideoDefault.png";
            }
        }
    }

    /// <summary>
    /// Writes the six file fields back to the record's export fields; the thumbnail path is not
    /// copied.
    /// </summary>
    public static void ConvertToBaseConvertRecordModel<T>(this T mediaConvertInfoBaseModel,
        ref ConvertRecordModel convertRecordModel) where T : MediaConvertInfoBaseModel
    {
        convertRecordModel.ExportFileName = mediaConvertInfoBaseModel.FileName;
        convertRecordModel.ExportFileFormat = mediaConvertInfoBaseModel.FileFormat;
        convertRecordModel.ExportFileSize = mediaConvertInfoBaseModel.FileSize;
        convertRecordModel.ExportDuration = mediaConvertInfoBaseModel.Duration;
        convertRecordModel.ExportFileType = mediaConvertInfoBaseModel.FileType;
        convertRecordModel.ExportFilePath = mediaConvertInfoBaseModel.FileFullPath;
    }
}
