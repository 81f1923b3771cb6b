/*
 * Copies source-file fields between a ConvertRecordModel and any MediaSourceInfoBaseModel subclass
 * in both directions. Neither direction copies ThumbImagePath, and the record side has no
 * FileName: reading rebuilds the name from the stored path.
 */
using System.IO;
using SolreVio.Models.Convert;

namespace SolreVio.Convert.Models;

public static class MediaSourceInfoBaseModelExtensions
{
    /// <summary>
    /// 转换为转换项
    /// </summary>
    public static void ConvertToMediaSourceInfoBaseModel<T>
        (this ConvertRecordModel      convertRecordModel,
         ref   T?                     mediaSourceInfoBaseModel)
    where T : MediaSourceInfoBaseModel
    {
        // Takes the last path segment, so a SourceFileAddress ending in "media/clip.mp4" gives
        // "clip.mp4".
        mediaSourceInfoBaseModel!.FileName          = Path.GetFileName(convertRecordModel.SourceFileAddress);
        mediaSourceInfoBaseModel.FileFormat         = convertRecordModel.FileFormat;
        mediaSourceInfoBaseModel.FileSize           = convertRecordModel.FileSize;
        mediaSourceInfoBaseModel.Duration           = convertRecordModel.Duration;
        mediaSourceInfoBaseModel.SourceFileAddress = convertRecordModel.SourceFileAddress;
    }

    /// <summary>
    /// 转换到导出项目信息模型
    /// </summary>
    /// <param name="mediaSourceInfoBaseModel"></param>
    /// <param name="convertRecordModel"></param>
    public static void ConvertToBaseConvertRecordModel<T>(this T mediaSourceInfoBaseModel, ref ConvertRecordModel convertRecordModel)
    where T : MediaSourceInfoBaseModel
    {
        // FileName is not written back; it is recovered from SourceFileAddress when the record is
        // read.
        convertRecordModel.SourceFileAddress = mediaSourceInfoBaseModel.SourceFileAddress;
        convertRecordModel.FileFormat        = mediaSourceInfoBaseModel.FileFormat;
        convertRecordModel.FileSize          = mediaSourceInfoBaseModel.FileSize;
        convertRecordModel.Duration          = mediaSourceInfoBaseModel.Duration;
    }
}
