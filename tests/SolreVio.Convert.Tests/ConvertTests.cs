using System.Diagnostics;
using SolreVio.Models.Enums;
using Xunit;

namespace SolreVio.Convert.Tests;

[Collection("Convert")]
public class ConvertTests
{
    private readonly ConvertFixture _fixture;

    public ConvertTests(ConvertFixture fixture) => _fixture = fixture;

    private bool Ended(string id) => _fixture.Changes.Any(c => c.Id == id && c.Status is ConvertStatus.Success
        or ConvertStatus.Fail or ConvertStatus.Cancel);

    [Fact]
    public async Task Converting_to_a_video_and_an_audio_format_gives_playable_files_with_progress_and_history()
    {
        var service = _fixture.ConvertService;
        var toVideo = await _fixture.ImportOneAsync(_fixture.Clip);
        var toAudio = await _fixture.ImportOneAsync(_fixture.Clip);
        service.SetExportConfigPlatformItem(toVideo, _fixture.Preset("MKV_720P"));
        service.SetExportConfigPlatformItem(toAudio, _fixture.Preset("MP3_128"));

        service.Convert(toVideo, toAudio);

        Assert.NotNull(toVideo.TaskId);
        Assert.NotNull(toVideo.CancellationTokenSource);
        Assert.NotNull(toAudio.TaskId);
        Assert.NotNull(toAudio.CancellationTokenSource);
        await ConvertFixture.WaitUntil(() => Ended(toVideo.Id) && Ended(toAudio.Id));

        var changes = _fixture.Changes.ToList();
        foreach (var record in new[] { toVideo, toAudio })
        {
            var own = changes.Where(c => c.Id == record.Id).ToList();
            Assert.Equal(ConvertStatus.Success, own.Last().Status);
            Assert.True(own.Last().IsSuccess);
            Assert.Contains(own, c => c.Status == ConvertStatus.Converting && c.Progress > 0 && c.Progress <= 1);
            Assert.Equal("0", record.FfmpegExitedCode);
        }

        // One conversion at a time: the second starts once the first has ended.
        var firstEnd = changes.FindIndex(c => c.Id == toVideo.Id && c.Status == ConvertStatus.Success);
        var secondStart = changes.FindIndex(c => c.Id == toAudio.Id && c.Status == ConvertStatus.Converting);
        Assert.True(firstEnd < secondStart);

        Assert.EndsWith(".mkv", toVideo.ExportFilePath);
        var videoStreams = ConvertFixture.Run("/usr/bin/ffprobe", "-v", "error", "-show_entries",
            "stream=codec_type,width,height", "-of", "csv=p=0", toVideo.ExportFilePath);
        Assert.Contains("video,1280,720", videoStreams);
        Assert.Contains("audio", videoStreams);
        Assert.EndsWith(".mp3", toAudio.ExportFilePath);
        var audioStreams = ConvertFixture.Run("/usr/bin/ffprobe", "-v", "error", "-show_entries",
            "stream=codec_name,codec_type", "-of", "csv=p=0", toAudio.ExportFilePath);
        Assert.Equal("mp3,audio", audioStreams.Trim());

        // Each success is in the history, under the index the success was reported with.
        var history = service.GetHistoryConvertRecords();
        var videoHistory = Assert.Single(history, h => h.Id == toVideo.Id);
        Assert.Equal(changes.Last(c => c.Id == toVideo.Id).IdIndex, videoHistory.IdIndex);
        Assert.Equal(toVideo.ExportFilePath, videoHistory.ExportFilePath);
        Assert.Contains(history, h => h.Id == toAudio.Id);

        Assert.True(service.DeleteHistoryRecord(true, videoHistory));
        Assert.DoesNotContain(service.GetHistoryConvertRecords(), h => h.Id == toVideo.Id);
        Assert.False(File.Exists(toVideo.ExportFilePath));

        service.DeleteRecord(true, toVideo, toAudio);
    }

    [Fact]
    public async Task Cancel_stops_the_running_ffmpeg_and_leaves_no_output()
    {
        var service = _fixture.ConvertService;
        var longClip = _fixture.MakeClip("long.mp4", 60, "640x480");
        var record = await _fixture.ImportOneAsync(longClip);

        service.Convert(record);
        await ConvertFixture.WaitUntil(() => record.ProcessId > 0);
        using var ffmpeg = Process.GetProcessById(record.ProcessId);
        Assert.False(ffmpeg.HasExited);

        service.CancelConvert(record);

        await ConvertFixture.WaitUntil(() => Ended(record.Id), 30);
        Assert.Equal(ConvertStatus.Cancel, _fixture.Changes.Last(c => c.Id == record.Id).Status);
        Assert.True(ffmpeg.WaitForExit(10000));
        Assert.False(File.Exists(record.ExportFilePath));
        Assert.DoesNotContain(service.GetHistoryConvertRecords(), h => h.Id == record.Id);

        service.DeleteRecord(false, record);
    }
}
