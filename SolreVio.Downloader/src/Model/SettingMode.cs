/*
 * Settings row with a save path and a synchronous flag, stored in the SQLite table
 * DownloadHistoryModel.
 */
using SolreVio.Models.Base;
using SQLite;

namespace SolreVio.Downloader.Model
{
    [Table("DownloadHistoryModel")]
    public class SettingMode : ModelBase
    {
        public string DownlaodSavePath { get; set; }

        public bool IsSynchronous { get; set; }
    }
}
