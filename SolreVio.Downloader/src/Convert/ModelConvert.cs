/*
 * Copies a download-in-progress record into a new download history record, field by field, through
 * an extension method. Each target field takes the source value of the same meaning; only IdIndex
 * and IsoldHistory differ in how they are named or set.
 */
using SolreVio.Downloader.Model;
using SolreVio.Models.Download;

namespace SolreVio.Downloader.Convert;

public static class ModelConvert
{
    /// <summary>
    /// 现在正在下载表 --》历史下载记录数据表
    /// </summary>
    /// <param name="model"></param>
    /// <returns></returns>
    public static DownloadHistoryModel DowonloadingModelToDownloadHistoryModel(this DowonloadingModel model)
    {
        // The record is created before the try, so the method never returns null.
        DownloadHistoryModel historyModel = new DownloadHistoryModel();
        try
        {
            // The catch is empty, so if a read throws partway (for example, a null model fails on
            // this first read), the method still returns the partly filled record. Fields set
            // before the failure keep their values, and the rest stay at their defaults.
            historyModel.IdIndex = model.id_index;
            // New history entries are always marked as not old here.
            historyModel.IsoldHistory = false;
            historyModel.title = model.Title;
            historyModel.thumbnail = model.Thumbnail;
            historyModel.description = model.Description;
            historyModel.channel_id = model.Channel_id;
            historyModel.ext = model.Ext;
            historyModel.resolution = model.Resolution;
            historyModel.Size = model.Size;
            historyModel.acodec = model.Acodec;
            historyModel.vcodec = model.Vcodec;
            historyModel.Url = model.Url;
            historyModel.id = model.Id;
            historyModel.format_id = model.Format_id;
            historyModel.Duration = model.Duration;
            historyModel.Author = model.Author;
            historyModel.FilePath = model.FilePath;
            historyModel.FileName = model.FileName;
            historyModel.subtitlesCode = model.SubtitlesCode;
            historyModel.subtitlesName = model.SubtitlesName;
            historyModel.state = model.State;
            historyModel.progress = model.Progress;
            historyModel.UUID = model.UUID;
            historyModel.IsPlayList = model.IsPlayList;
            historyModel.Audiobitrate = model.Audiobitrate;
            historyModel.LocalThumbnailImageFilePath = model.LocalThumbnailImageFilePath;
        }
        catch
        {

        }
        return historyModel;
    }
}
