/*
 * Converts between a flat convert record and a video task with separate source and target models,
 * following the same steps as the audio task mapping. Reading builds the source info, then the
 * target info, from one record and copies identifiers, status and timing. Writing creates a new
 * record that the source model and then the target model fill through ref parameters. The export
 * path, encode format and cancellation source cross over only when non-null.
 */
using SolreVio.Models.Convert;

namespace SolreVio.Convert.Models.Video;

public static class VideoConvertTaskModelExtensions
{
    public static VideoConvertTaskModel ConvertToVideoConvertTaskModel(this ConvertRecordModel convertRecordModel)
    {
        var videoConvertTaskModel = new VideoConvertTaskModel();

        var videoSourceInfoModel = convertRecordModel.ConvertToVideoSourceInfoModel();
        videoConvertTaskModel.SourceInfo = videoSourceInfoModel;

        var videoConvertInfoModel = convertRecordModel.ConvertToVideoConvertInfoModel();
        videoConvertTaskModel.TargetInfo = videoConvertInfoModel;

        videoConvertTaskModel.Id = convertRecordModel.Id;
        // IdIndex on the record corresponds to DatabaseId on the task in both directions.
        videoConvertTaskModel.DatabaseId = convertRecordModel.IdIndex;
        videoConvertTaskModel.TaskId = convertRecordModel.TaskId;
        videoConvertTaskModel.ProcessId = convertRecordModel.ProcessId;

        // Comes from the source model's override, so it is always VideoFile.
        videoConvertTaskModel.SourceFileType = videoSourceInfoModel.FileType;
        videoConvertTaskModel.ConvertStatus = convertRecordModel.ConvertStatus;
        videoConvertTaskModel.ConvertSeconds = convertRecordModel.ConvertSeconds;

        if (convertRecordModel.ExportPathItem is not null)
        {
            videoConvertTaskModel.ExportPathModel = convertRecordModel.ExportPathItem.ConvertToExportPathItemModel();
        }

        if (convertRecordModel.ExportConfigPlatformItem is not null)
        {
            videoConvertTaskModel.EncodeFormatModel = convertRecordModel.ExportConfigPlatformItem.ConvertToEncodeFormatItemModel();
        }

        if (convertRecordModel.CancellationTokenSource is not null)
        {
            videoConvertTaskModel.ConvertCancellationSource = convertRecordModel.CancellationTokenSource;
        }

        return videoConvertTaskModel;
    }

    public static ConvertRecordModel ConvertToConvertRecordModel(this VideoConvertTaskModel videoConvertTaskModel)
    {
        var convertRecordModel = new ConvertRecordModel
        {
            ConvertStatus = videoConvertTaskModel.ConvertStatus,
            ConvertRunTimeText = videoConvertTaskModel.ConvertSecondsFormatString,
            ConvertSeconds = videoConvertTaskModel.ConvertSeconds,
        };
        convertRecordModel.IdIndex = videoConvertTaskModel.DatabaseId;

        // Id and TaskId are written only when set; otherwise the new record keeps its defaults.
        if (videoConvertTaskModel.Id is not null)
        {
            convertRecordModel.Id = videoConvertTaskModel.Id;
        }
        if (videoConvertTaskModel.TaskId is not null)
        {
            convertRecordModel.TaskId = videoConvertTaskModel.TaskId;
        }

        convertRecordModel.ProcessId = videoConvertTaskModel.ProcessId;

        var videoSourceInfoModel = videoConvertTaskModel.SourceInfo;
        // Order matters: the target model writes after the source, so fields set by both base
        // mappings keep the target's value; a null model skips its fields.
        videoSourceInfoModel?.ConvertToConvertRecordModel(ref convertRecordModel);

        var videoConvertInfoModel = videoConvertTaskModel.TargetInfo;
        videoConvertInfoModel?.ConvertToConvertRecordModel(ref convertRecordModel);

        if (videoConvertTaskModel.ExportPathModel is not null)
        {
            // Converted to the service-side path shape; a null path model leaves the record's
            // ExportPathItem at its default.
            convertRecordModel.ExportPathItem = videoConvertTaskModel.ExportPathModel.ConvertToExportPathServiceModel();
        }

        if (videoConvertTaskModel.EncodeFormatModel is not null)
        {
            convertRecordModel.ExportConfigPlatformItem = videoConvertTaskModel.EncodeFormatModel.ConvertToExportConfigPlatformItemModel();
        }

        if (videoConvertTaskModel.ConvertCancellationSource is not null)
        {
            convertRecordModel.CancellationTokenSource = videoConvertTaskModel.ConvertCancellationSource;
        }

        return convertRecordModel;
    }
}
