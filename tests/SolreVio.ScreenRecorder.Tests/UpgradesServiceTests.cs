using System.Text.RegularExpressions;
using Microsoft.Extensions.DependencyInjection;
using SolreVio.DataBaseService.Interfaces;
using SolreVio.Models.Configs;
using SolreVio.Models.Convert;
using SolreVio.Models.Download;
using SolreVio.Models.Enums;
using SolreVio.Models.ScreenRecorder;
using Xunit;

namespace SolreVio.ScreenRecorder.Tests;

public class UpgradesServiceTests
{
    private readonly IDbService _db = TestHost.Provider.GetRequiredService<IDbService>();

    [Fact]
    public void CheckUpdateApp_creates_the_tables_and_migrates_the_legacy_settings_and_histories()
    {
        var system = TestHost.SystemConfigAfterUpgrade;
        Assert.True(system.IsSystemConfigSync);
        Assert.True(system.IsConvertRecordSync);
        Assert.True(system.IsScreenRecordSync);
        Assert.True(system.DownloadHistoryModelIsSynced);
        Assert.Equal(ConvertedAfterActionTypeDao.ExitProgram, system.ConvertedAfterActionType);
        Assert.Equal((3, false, "/legacy/converted"), (system.ConvertTaskCount, system.ConvertedIsDel, system.ConvertSavePath));
        Assert.Equal(("/legacy/downloads", 4), (system.DownloadSavePath, system.DownloadTaskCount));
        Assert.Equal(TestHost.LegacyRecordFolder, system.RecordSavePath);

        // ConvertHistoryConfig.xml becomes a converted export record that the Converted tab lists
        // (it drops a record without a file type) and opens at its output (success status).
        var history = _db.Query<ExportRecordModel>().Single(r => r.Id == "legacy1");
        Assert.Equal((ConvertStatus.Success, FileType.Video, FileType.Video), (history.ConvertStatus, history.FileType, history.ExportFileType));
        Assert.Equal(("holiday", "mp4", 90d, "1920x1080", 2560d, "C:\\out\\holiday.mp4"),
            (history.ExportFileName, history.ExportFileFormat, history.ExportDuration, history.ExportResolution,
             history.ExportFileSize, history.ExportFilePath));

        // The downloader's history becomes a finished download.
        var download = _db.Query<DownloadHistoryModel>().Single(d => d.id == "v1");
        Assert.Equal(("A talk", "720p", 123d, 0, 100d, true),
            (download.title, download.resolution, download.Duration, download.state, download.progress, download.IsoldHistory));

        // RecordList.json becomes a screen recording record with its thumbnail beside the file.
        var old = Path.Combine(TestHost.LegacyRecordFolder, "old.mp4");
        var record = _db.Query<CaptureRecordModel>().Single(r => r.FilePath == old);
        Assert.Equal(("MP4", 5d, 1.5, Path.Combine(TestHost.LegacyRecordFolder, "old.png")),
            (record.FormatName, record.Duration, record.Size, record.ThumImagePath));
    }

    [Fact]
    public void The_legacy_user_presets_are_moved_once()
    {
        var export = Path.Combine(TestHost.CachePath, "Configs\\Export\\");
        var userPresets = File.ReadAllText(export + "UserExportConfig.xml");

        Assert.Single(Regex.Matches(userPresets, "id=\"legacy_mp4\""));
        Assert.False(File.Exists(export + "ExportConfig.xml"));
    }
}
