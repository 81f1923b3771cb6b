using SolreVio.Models.Base;
using SQLite;

namespace SolreVio.Models.Download
{
    /// <summary>
    /// 下载记录实体
    /// </summary>
    [Table("DownloadHistoryModel")]
    public class DownloadHistoryModel : ModelBase
    {
        /// <summary>
        /// 视频页面ID
        /// </summary>
        public string id { get; set; }

        /// <summary>
        /// 视频下载的FormatId参数
        /// 例如视频页面的格式是mp4-001-720-30 保存了xv11
        /// </summary>
        public string format_id { get; set; }

        /// <summary>
        ///  记录是不是假历史，程序启动之前记录的下载记录。近期是否
        /// </summary>
        public bool IsoldHistory { get; set; }

        /// <summary>
        /// 视频页面标题
        /// </summary>
        public string title { get; set; }

        /// <summary>
        /// 视频页面缩略图
        /// </summary>
        public string thumbnail { get; set; }

        /// <summary>
        /// 视频描述
        /// </summary>
        public string description { get; set; }

        /// <summary>
        /// 频道ID
        /// </summary>
        public string channel_id { get; set; }

        /// <summary>
        /// 视频扩展名 如mp4、mp3、wav
        /// </summary>
        public string ext { get; set; }

        /// <summary>
        /// 显示视频下载页面规格 如
        /// format="video-flv-720-30"  resolution="1280x720"
        /// format="mp3-acodec-aac-140-44K" resolution="audio only"
        /// </summary>
        public string resolution { get; set; }

        /// <summary>
        /// 需要下载文件大小
        /// </summary>
        public string Size { get; set; }

        /// <summary>
        /// 需要下载的有音频的编码格式 如aac 有音频为none
        /// </summary>
        public string acodec { get; set; }

        /// <summary>
        /// 需要下载的有视频的编码格式 如heve 有视频为null
        /// </summary>
        public string vcodec { get; set; }

        /// <summary>
        /// 视频URl
        /// </summary>
        public string Url { get; set; }

        /// <summary>
        /// 时长秒
        /// </summary>
        public double Duration { get; set; }

        /// <summary>
        /// 制作人
        /// </summary>
        public string Author { get; set; }

        /// <summary>
        /// 视频保存路径 不带文件名
        /// </summary>
        public string FilePath { get; set; }

        /// <summary>
        /// 文件名
        /// </summary>
        public string FileName { get; set; }

        /// <summary>
        /// 字幕地代码
        /// </summary>
        public string subtitlesCode { get; set; }

        /// <summary>
        /// 字幕下载名称 subtitlesName_subtitlesCode.srt
        /// </summary>
        public string subtitlesName { get; set; }

        /// <summary>
        /// 状态 DownLoadState
        /// </summary>
        public int state { get; set; }

        /// <summary>
        /// 下载进度 1-100
        /// </summary>
        public double progress { get; set; }

        /// <summary>
        /// 是否是播放列表
        /// </summary>
        public bool IsPlayList { get; set; }

        /// <summary>
        /// 唯一ID，下载列表时判断使用才唯一
        /// </summary>
        public string UUID { get; set; }

        /// <summary>
        /// 音频比特率
        /// </summary>
        public string Audiobitrate { get; set; }

        /// <summary>
        /// 视频本地缩略图地址
        /// </summary>
        public string LocalThumbnailImageFilePath { get; set; }
    }
}
