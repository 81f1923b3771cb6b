/*
 * Converts between a flat convert record and an audio task that holds separate source and target
 * models. Reading builds both child models from the same record, then copies identifiers, status
 * and timing. Writing starts a fresh record and lets the source model, then the target model,
 * write their fields into it through ref parameters. The export path, encode format and
 * cancellation source cross over only when present, so a missing one leaves the other side's
 * default.
 */
using SolreVio.Models.Convert;

namespace SolreVio.Convert.Models.Audio;

public static class AudioConvertTaskModelExtensions
{
    public static AudioConvertTaskModel ConvertToAudioConvertTaskModel(this ConvertRecordModel convertRecordModel)
    {
        var audioConvertTaskModel = new AudioConvertTaskModel();

        var audioSourceInfoModel = convertRecordModel.ConvertToAudioSourceInfoModel();
        audioConvertTaskModel.SourceInfo = audioSourceInfoModel;

        var audioConvertInfoModel = convertRecordModel.ConvertToAudioConvertInfoModel();
        audioConvertTaskModel.TargetInfo = audioConvertInfoModel;

        audioConvertTaskModel.Id = convertRecordModel.Id;
        // The record's IdIndex becomes DatabaseId, and the reverse mapping writes it back to
        // IdIndex.
        audioConvertTaskModel.DatabaseId = convertRecordModel.IdIndex;
        audioConvertTaskModel.TaskId = convertRecordModel.TaskId;
        audioConvertTaskModel.ProcessId = convertRecordModel.ProcessId;

        // Taken from the source model, whose FileType is fixed to AudioFile, not from the record.
        audioConvertTaskModel.SourceFileType = audioSourceInfoModel.FileType;
        audioConvertTaskModel.ConvertStatus = convertRecordModel.ConvertStatus;
        audioConvertTaskModel.ConvertSeconds = convertRecordModel.ConvertSeconds;

        if (convertRecordModel.ExportPathItem is not null)
        {
            audioConvertTaskModel.ExportPathModel = convertRecordModel.ExportPathItem.ConvertToExportPathItemModel();
        }

        if (convertRecordModel.ExportConfigPlatformItem is not null)
        {
            audioConvertTaskModel.EncodeFormatModel =
                convertRecordModel.ExportConfigPlatformItem.ConvertToEncodeFormatItemModel();
        }

        if (convertRecordModel.CancellationTokenSource is not null)
        {
            audioConvertTaskModel.ConvertCancellationSource = convertRecordModel.CancellationTokenSource;
        }

        return audioConvertTaskModel;
    }

    public static ConvertRecordModel ConvertToConvertRecordModel(this AudioConvertTaskModel audioConvertTaskModel)
    {
        var convertRecordModel = new ConvertRecordModel
        {
            ConvertStatus = audioConvertTaskModel.ConvertStatus,
            ConvertRunTimeText = audioConvertTaskModel.ConvertSecondsFormatString,
            ConvertSeconds = audioConvertTaskModel.ConvertSeconds
        };
        convertRecordModel.IdIndex = audioConvertTaskModel.DatabaseId;

        // Null Id and TaskId are skipped, so the new record keeps its own defaults for them.
        if (audioConvertTaskModel.Id is not null)
        {
            convertRecordModel.Id = audioConvertTaskModel.Id;
        }

        if (audioConvertTaskModel.TaskId is not null)
        {
            convertRecordModel.TaskId = audioConvertTaskModel.TaskId;
        }

        convertRecordModel.ProcessId = audioConvertTaskModel.ProcessId;

        var audioSourceInfoModel = audioConvertTaskModel.SourceInfo;
        // Source is written before target, so any record field that both base mappings set ends up
        // with the target's value; a null child model leaves its fields unset.
        audioSourceInfoModel?.ConvertToConvertRecordModel(ref convertRecordModel);

        var audioConvertInfoModel = audioConvertTaskModel.TargetInfo;
        audioConvertInfoModel?.ConvertToConvertRecordModel(ref convertRecordModel);

        if (audioConvertTaskModel.ExportPathModel is not null)
        {
            convertRecordModel.ExportPathItem = audioConvertTaskModel.ExportPathModel.ConvertToExportPathServiceModel();
        }

        if (audioConvertTaskModel.EncodeFormatModel is not null)
        {
            convertRecordModel.ExportConfigPlatformItem =
                audioConvertTaskModel.EncodeFormatModel.ConvertToExportConfigPlatformItemModel();
        }

        if (audioConvertTaskModel.ConvertCancellationSource is not null)
        {
            convertRecordModel.CancellationTokenSource = audioConvertTaskModel.ConvertCancellationSource;
        }

        return convertRecordModel;
    }
}
