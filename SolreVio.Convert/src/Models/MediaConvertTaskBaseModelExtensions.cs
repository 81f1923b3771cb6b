/*
 * Maps between task models and ConvertRecordModel records by switching on a file type and casting
 * to the video or audio concrete type. That type's own conversion method is then called. The casts
 * rely on SourceFileType matching the runtime type, and a mismatch throws InvalidCastException.
 * File types other than video and audio yield null, or no change for the update. A separate helper
 * builds a WorkingStatusModel keyed by the task's Id.
 */
using SolreVio.Convert.Models.Audio;
using SolreVio.Convert.Models.Video;
using SolreVio.Models.Enums;
using SolreVio.WorkingStatusService.Models;

namespace SolreVio.Convert.Models;

public static class MediaConvertTaskBaseModelExtensions
{
    /// <summary>
    /// 将任务信息转换为导出项目信息
    /// </summary>
    /// <param name="mediaConvertTask"></param>
    /// <returns></returns>
    public static ConvertRecordModel? BaseConvertToConvertRecordModel(this MediaConvertTaskBaseModel mediaConvertTask)
    {
        switch (mediaConvertTask.SourceFileType)
        {
            case FileType.Video:
            {
                // Direct cast: a task marked Video that is not a VideoConvertTaskModel throws here
                // rather than returning null.
                return ((VideoConvertTaskModel)mediaConvertTask).ConvertToConvertRecordModel();
            }
            case FileType.Audio:
            {
                return ((AudioConvertTaskModel)mediaConvertTask).ConvertToConvertRecordModel();
            }
            default:
            {
                return null;
            }
        }
    }

    /// <summary>
    /// 将导出项目信息转换为任务信息
    /// </summary>
    /// <param name="convertRecordItem"></param>
    /// <returns></returns>
    public static MediaConvertTaskBaseModel? ConvertToMediaConvertTaskBaseModel(this ConvertRecordModel convertRecordItem)
    {
        // Dispatches on the record's FileType rather than a task's SourceFileType, since no task
        // exists yet.
        switch (convertRecordItem.FileType)
        {
            case FileType.Video:
            {
                return convertRecordItem.ConvertToVideoConvertTaskModel();
            }
            case FileType.Audio:
            {
                return convertRecordItem.ConvertToAudioConvertTaskModel();
            }
            default:
            {
                return null;
            }
        }
    }

    /// <summary>
    /// 更新指定后缀的任务的目标信息
    /// </summary>
    public static void UpdateMediaConvertTaskTargetInfo(this MediaConvertTaskBaseModel mediaConvertTask,
                                                        ConvertRecordModel             convertRecordItem)
    {
        // There is no default branch, so other file types leave TargetInfo untouched. The target
        // info is rebuilt as a new object from the record instead of being edited in place.
        switch (mediaConvertTask.SourceFileType)
        {
            case FileType.Video:
            {
                ((VideoConvertTaskModel)mediaConvertTask).TargetInfo = convertRecordItem.ConvertToVideoConvertInfoModel();
                break;
            }
            case FileType.Audio:
            {
                ((AudioConvertTaskModel)mediaConvertTask).TargetInfo = convertRecordItem.ConvertToAudioConvertInfoModel();
                break;
            }
        }
    }

    /// <summary>
    /// 将转换任务信息转换为工作状态信息
    /// </summary>
    /// <param name="mediaConvertTask"></param>
    /// <param name="workingStatus"></param>
    /// <returns></returns>
    public static WorkingStatusModel? ConvertToWorkingStatusModel(this MediaConvertTaskBaseModel mediaConvertTask,
                                                                  WorkingStatus                  workingStatus)
    {
        // Id is the WorkId, so a task without one cannot be reported and gets null instead of a
        // status record.
        if (mediaConvertTask.Id == null)
        {
            return null;
        }

        return new WorkingStatusModel
        {
            Status = workingStatus,
            WorkId = mediaConvertTask.Id
        };
    }

    /// <summary>
    /// 获取转换目标后缀名
    /// </summary>
    /// <param name="mediaConvertTask"></param>
    /// <returns></returns>
    public static string? GetTargetFileName(this MediaConvertTaskBaseModel mediaConvertTask)
    {
        switch (mediaConvertTask.SourceFileType)
        {
            case FileType.Video:
            {
                // The null-conditional access returns null when TargetInfo has not been set yet,
                // as well as for unknown types.
                return ((VideoConvertTaskModel)mediaConvertTask).TargetInfo?.FileName;
            }
            case FileType.Audio:
            {
                return ((AudioConvertTaskModel)mediaConvertTask).TargetInfo?.FileName;
            }
            default:
            {
                return null;
            }
        }
    }
}
