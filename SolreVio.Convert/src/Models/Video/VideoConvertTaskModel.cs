using SolreVio.Models.Enums;

namespace SolreVio.Convert.Models.Video;

/// <summary>
/// 视频转换任务
/// </summary>
public class VideoConvertTaskModel : MediaConvertTaskBaseModel<VideoSourceInfoModel, VideoConvertInfoModel>
{

}
