using Microsoft.Extensions.DependencyInjection;
using SolreVio.Downloader.Model;
using SolreVio.Downloader.Services.Interfaces;
using SolreVio.Models.Download;
using Xunit;

namespace SolreVio.Downloader.Tests;

/// <summary>
/// The rules the two lists rest on, through IVideoDownloadSetting: where files are saved, which
/// history rows come back in the completed list and which in the downloading list (state 0 with
/// progress 100 is finished, 1 failed, 2 downloading, plus the waiting and paused states), the
/// id a new row gets, and that Delete All of the completed list keeps the unfinished rows.
/// </summary>
public class DownloadHistoryTests
{
    [Fact]
    public async Task History_rows_are_split_into_the_completed_and_downloading_lists()
    {
        var setting = TestHost.Provider.GetRequiredService<IVideoDownloadSetting>();
        Assert.Equal(TestHost.SavePath, setting.GetVideSavaAddress());
        Assert.True(Directory.Exists(TestHost.SavePath));

        DownloadHistoryModel Add(string title, int state, double progress)
        {
            var row = new DownloadHistoryModel { title = title, state = state, progress = progress };
            Assert.True(setting.SetDownLoaderHistory(row));
            Assert.Equal(row.IdIndex, setting.GetDownLoaderHistoryLastt().IdIndex);
            return row;
        }
        Add("done", 0, 100);
        var failed = Add("failed", 1, 40);
        Add("paused", (int)DownloadState.Paused, 30);
        Add("waiting", (int)DownloadState.Waiting, 0);
        var downloading = Add("downloading", (int)DownloadState.Downloading, 60);

        Assert.Equal(new[] { "done" }, (await setting.GetDownLoaderHistory(true)).Select(r => r.title));
        Assert.Equal(new[] { "downloading", "waiting", "paused", "failed" }, (await setting.GetDownLoaderHistory(false)).Select(r => r.title));

        downloading.state = 0;
        downloading.progress = 100;
        Assert.True(setting.UpdateDownLoaderHistory(downloading));
        Assert.True(setting.DeleteDownLoaderHistory(failed));
        Assert.Equal(new[] { "downloading", "done" }, (await setting.GetDownLoaderHistory(true)).Select(r => r.title));

        Assert.True(setting.DeleteDownLoaderHistoryAll());
        Assert.Empty(await setting.GetDownLoaderHistory(true));
        Assert.Equal(new[] { "waiting", "paused" }, (await setting.GetDownLoaderHistory(false)).Select(r => r.title));
    }
}
