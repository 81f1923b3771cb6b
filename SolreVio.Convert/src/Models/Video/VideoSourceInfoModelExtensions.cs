/*
 * Copies video source fields between a convert record and the source model. Shared fields go
 * through base mappers, while the thumbnail and dimensions are handled here.
 */
using SolreVio.Models.Convert;

namespace SolreVio.Convert.Models.Video;

public static class VideoSourceInfoModelExtensions
{
    public static VideoSourceInfoModel ConvertToVideoSourceInfoModel(this ConvertRecordModel convertRecordModel)
    {
        var videoSourceInfoModel = new VideoSourceInfoModel();
        convertRecordModel.ConvertToMediaSourceInfoBaseModel(ref videoSourceInfoModel);
        // Set after the base mapping, so the record's thumbnail path is the one kept, unlike the
        // audio source, which uses a fixed image.
        videoSourceInfoModel.ThumbImagePath = convertRecordModel.ThumbImagePath;
        videoSourceInfoModel.Width = convertRecordModel.Width;
        videoSourceInfoModel.Height = convertRecordModel.Height;

        return videoSourceInfoModel;
    }

    public static void ConvertToConvertRecordModel(this VideoSourceInfoModel videoSourceInfoModel,
        ref ConvertRecordModel convertRecordModel)
    {
        videoSourceInfoModel.ConvertToBaseConvertRecordModel(ref convertRecordModel);
        convertRecordModel.ThumbImagePath = videoSourceInfoModel.ThumbImagePath;
        convertRecordModel.Width = videoSourceInfoModel.Width;
        convertRecordModel.Height = videoSourceInfoModel.Height;
        // Written last, so the record always gets VideoFile.
        convertRecordModel.FileType = videoSourceInfoModel.FileType;
    }
}
