using System.Diagnostics;
using Microsoft.Extensions.DependencyInjection;
using SolreVio.ConfigService.Interfaces;
using SolreVio.DataBaseService.Interfaces;
using SolreVio.Extensions;
using SolreVio.Models.ScreenRecorder;
using SolreVio.ScreenRecorder.Extensions;
using SolreVio.ScreenRecorder.Models;
using SolreVio.ScreenRecorder.Services.Interfaces;
using Xunit;

namespace SolreVio.ScreenRecorder.Tests;

/// <summary>
/// The recordings list as the plug-in's view model drives it: SolreVio.ScreenRecorder.Services's IScreenRecorderService over the
/// database rows, and SolreVio.ScreenRecorder's record model with its ffmpeg thumbnail.
/// </summary>
public class RecordsListTests
{
    private readonly IScreenRecorderService _recorder = TestHost.Provider.GetRequiredService<IScreenRecorderService>();
    private readonly IDbService _db = TestHost.Provider.GetRequiredService<IDbService>();
    private readonly string _thumbFolder = TestHost.Provider.GetRequiredService<IConfigManagerService>().GetAppConfigModel().CacheThumbImage;

    private CaptureRecordModel Add(string folder, string name, double size, double duration, long createTime)
    {
        var path = Path.Combine(folder, name);
        File.WriteAllText(path, name);
        var record = new CaptureRecordModel { FilePath = path, FormatName = "MP4", Size = size, Duration = duration, CreateTime = createTime };
        Assert.True(_db.Insert(record));
        return record;
    }

    private List<CaptureRecordModel> List(string folder, string sortName, string sortTypeName, string keyword = "") =>
        _recorder.GetCaptureRecords(sortName, sortTypeName, keyword).Where(r => Path.GetDirectoryName(r.FilePath) == folder).ToList();

    [Fact]
    public void Records_sort_search_rename_and_delete_with_or_without_their_files()
    {
        var folder = Path.Combine(TestHost.Root, "list");
        Directory.CreateDirectory(folder);
        var alpha = Add(folder, "Alpha.mp4", 3, 30, 100);
        var beta = Add(folder, "beta.mp4", 1, 10, 300);
        var alphaTwo = Add(folder, "ALPHA two.mp4", 2, 20, 200);

        Assert.Equal(new[] { "beta.mp4", "ALPHA two.mp4", "Alpha.mp4" },
            List(folder, "Date", "Descending").Select(r => Path.GetFileName(r.FilePath)));
        Assert.Equal(new[] { "beta.mp4", "ALPHA two.mp4", "Alpha.mp4" },
            List(folder, "Size", "Ascending").Select(r => Path.GetFileName(r.FilePath)));
        Assert.Equal(new[] { "Alpha.mp4", "ALPHA two.mp4", "beta.mp4" },
            List(folder, "Duration", "Descending").Select(r => Path.GetFileName(r.FilePath)));
        // The search is on the file name, whatever its case; thumbnails are named after the file.
        var found = List(folder, "Date", "Ascending", "alpha");
        Assert.Equal(new[] { "Alpha.mp4", "ALPHA two.mp4" }, found.Select(r => Path.GetFileName(r.FilePath)));
        Assert.Equal(Path.Combine(_thumbFolder, "Alpha.png"), found[0].ThumImagePath);

        // Rename keeps the folder and extension and moves the file.
        Assert.True(_recorder.UpdateCaptureRecord(beta, "gamma"));
        Assert.Equal(Path.Combine(folder, "gamma.mp4"), beta.FilePath);
        Assert.True(File.Exists(beta.FilePath));
        Assert.False(File.Exists(Path.Combine(folder, "beta.mp4")));
        Assert.Contains(List(folder, "Date", "Ascending"), r => r.FilePath == beta.FilePath && r.IdIndex == beta.IdIndex);
        // A name already taken fails the move: the record and its row keep the file's own path.
        Assert.False(_recorder.UpdateCaptureRecord(beta, "Alpha"));
        Assert.Equal(Path.Combine(folder, "gamma.mp4"), beta.FilePath);
        Assert.Equal("Alpha.mp4", File.ReadAllText(alpha.FilePath));
        Assert.Contains(List(folder, "Date", "Ascending"), r => r.FilePath == beta.FilePath && r.IdIndex == beta.IdIndex);

        // Delete with the local file, then without it.
        _recorder.DelCaptureRecord(true, alphaTwo);
        Assert.False(File.Exists(alphaTwo.FilePath));
        _recorder.DelCaptureRecord(false, alpha);
        Assert.True(File.Exists(alpha.FilePath));
        Assert.Equal(new[] { beta.FilePath }, List(folder, "Date", "Ascending").Select(r => r.FilePath));
    }

    [Fact]
    public void A_listed_recording_shows_its_details_and_gets_a_thumbnail_from_ffmpeg()
    {
        var folder = Path.Combine(TestHost.Root, "thumb");
        Directory.CreateDirectory(folder);
        var clip = Path.Combine(folder, "clip.mp4");
        var ffmpeg = Process.Start(new ProcessStartInfo("/usr/bin/ffmpeg",
            $"-v error -y -f lavfi -i testsrc=size=320x240:rate=25:duration=3 -c:v mpeg4 \"{clip}\"") { UseShellExecute = false })!;
        ffmpeg.WaitForExit();
        Assert.Equal(0, ffmpeg.ExitCode);
        Assert.True(_db.Insert(new CaptureRecordModel { FilePath = clip, FormatName = "MP4", Resolution = "320x240", Size = 1.25, Duration = 3725, CreateTime = DateTime.Now.ToTimestamp() }));

        var record = List(folder, "Date", "Descending").Single();
        var model = new ScreenRecorderModel().Convert(record);

        Assert.Equal(("clip", "clip", "MP4", "320x240", "1.25 MB", "01:02:05"),
            (model.FileName, model.OlFileName, model.FormatName, model.Resolution, model.FileSizeText, model.Time));
        Assert.True(SpinWait.SpinUntil(() => model.ThumImagePath != null, TimeSpan.FromSeconds(30)));
        Assert.Equal(Path.Combine(_thumbFolder, "clip.png"), model.ThumImagePath);
        Assert.True(new FileInfo(model.ThumImagePath).Length > 0);
    }
}
