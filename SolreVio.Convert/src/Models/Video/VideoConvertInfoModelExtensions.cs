/*
 * Converts video convert info to and from ConvertRecordModel. Each direction handles the shared
 * base fields through a common helper first. It then copies BitRate to ExportBitRate and
 * ResolutionRatio to ExportResolution.
 */
using SolreVio.Models.Convert;

namespace SolreVio.Convert.Models.Video;

public static class VideoConvertInfoModelExtensions
{
    /// <summary>
    /// 将转换信息转换为转换项目
    /// </summary>
    /// <param name="videoConvertInfoModel"></param>
    /// <param name="convertRecordModel"></param>
    public static void ConvertToConvertRecordModel(this VideoConvertInfoModel videoConvertInfoModel, ref ConvertRecordModel convertRecordModel)
    {
        // Base fields are written first, so the video-specific assignments below take precedence
        // if any overlap.
        videoConvertInfoModel.ConvertToBaseConvertRecordModel(ref convertRecordModel);
        convertRecordModel.ExportBitRate    = videoConvertInfoModel.BitRate;
        convertRecordModel.ExportResolution = videoConvertInfoModel.ResolutionRatio;
    }

    /// <summary>
    /// 将导出项目信息转换为视频转换信息
    /// </summary>
    /// <param name="convertRecordModel"></param>
    /// <returns></returns>
    public static VideoConvertInfoModel ConvertToVideoConvertInfoModel(this ConvertRecordModel convertRecordModel)
    {
        var mediaConvertInfoBaseModel = new VideoConvertInfoModel();
        // The freshly created instance is passed by ref so the helper fills its base fields before
        // the video ones are set.
        convertRecordModel.ConvertToMediaConvertInfoBaseModel(ref mediaConvertInfoBaseModel);
        mediaConvertInfoBaseModel.ResolutionRatio = convertRecordModel.ExportResolution;
        mediaConvertInfoBaseModel.BitRate = convertRecordModel.ExportBitRate;
        return mediaConvertInfoBaseModel;
    }
}
