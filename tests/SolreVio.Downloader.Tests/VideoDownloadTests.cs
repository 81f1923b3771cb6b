using System.Globalization;
using System.Net;
using System.Net.Sockets;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json;
using SolreVio.Downloader.Model;
using SolreVio.Downloader.Models;
using SolreVio.Downloader.Services.Common;
using SolreVio.Downloader.Services.Interfaces;
using SolreVio.Downloader.Utils;
using SolreVio.Downloader.ViewModels;
using SolreVio.FFmpegService.Interfaces;
using Xunit;

namespace SolreVio.Downloader.Tests;

/// <summary>
/// The downloader's jobs through IVideoDownload as AddDownloaderService registers it, each run
/// taking a new instance as DownloadQueue does for every task, against the local site.
/// </summary>
public class VideoDownloadTests
{
    private static readonly TimeSpan Limit = TimeSpan.FromSeconds(60);

    private static IFFMpegService Ffmpeg => TestHost.Provider.GetRequiredService<IFFMpegService>();

    private static IVideoDownload NewDownload() => TestHost.Provider.GetRequiredService<IVideoDownload>();

    private static string NewPath(string ext) => Path.Combine(TestHost.SavePath, "clipSOLREVIO_" + Guid.NewGuid() + "." + ext);

    /// <summary>One download as DownloadQueue starts it, with what the downloader reports.</summary>
    private sealed class Run
    {
        private readonly List<(ReturnType Type, DownloadProgress Progress)> _events = new();
        private readonly TaskCompletionSource _partWritten = new(TaskCreationOptions.RunContinuationsAsynchronously);
        private readonly TaskCompletionSource<(ReturnType Type, DownloadProgress Progress)> _finished = new(TaskCreationOptions.RunContinuationsAsynchronously);

        public Run(Downloadparameter parameter)
        {
            Download.downAction = (type, progress) =>
            {
                lock (_events) _events.Add((type, progress));
                if (type == ReturnType.down_normal && progress.percentage >= 10) _partWritten.TrySetResult();
                if (type is ReturnType.down_success or ReturnType.down_error) _finished.TrySetResult((type, progress));
            };
            ExitCode = Download.Download(parameter);
        }

        public IVideoDownload Download { get; } = NewDownload();

        public Task<int> ExitCode { get; }

        /// <summary>
        /// Progress of 10 % or more. The downloader's progress lines end in a carriage return, so
        /// each arrives when the next begins, by which time that part of the file is on disk.
        /// </summary>
        public Task PartWritten => _partWritten.Task.WaitAsync(Limit);

        /// <summary>The success or error report, which comes after Download has returned.</summary>
        public Task<(ReturnType Type, DownloadProgress Progress)> Finished => _finished.Task.WaitAsync(Limit);

        public List<(ReturnType Type, DownloadProgress Progress)> Events
        {
            get { lock (_events) return _events.ToList(); }
        }
    }

    private static Downloadparameter Parameter(string url, string path, string formatId = "120p") => new()
    {
        formatId = formatId,
        videoPath = path,
        videUrl = url,
        Ext = Path.GetExtension(path).TrimStart('.'),
        UUID = Guid.NewGuid().ToString()
    };

    [Fact]
    public async Task A_pasted_url_is_analysed_into_a_video_with_its_formats_or_a_playlist_with_its_entries()
    {
        var videoUrl = TestHost.Site.Url("one.html");
        Assert.True(videoUrl.SupportAddress());
        Assert.False($"http://127.0.0.1:{TestHost.Site.Port}/clips/one.html".SupportAddress());

        var video = (await NewDownload().GetVideoInfo(videoUrl)).Split("MINISPLIT");
        Assert.Equal("2", video[0]);
        var videoList = new DownloadVideoListViewModel(JsonConvert.DeserializeObject<VideRulInFormationModel>(video[1]));
        Assert.Equal(videoUrl, videoList.Videurl);
        Assert.Equal(new[] { ("mp4", "120p"), ("mp3", null), ("wav", null) }, videoList.Formats.Select(f => (f.FileFormat, f.Resolution)));
        Assert.Equal("120p", videoList.Formats[0].format_id);
        // The extractor gives the page's subtitle track no name, and only named tracks are listed.
        Assert.Equal("none", videoList.SelectedSubtitleKey);

        var list = (await NewDownload().GetVideoInfo(TestHost.Site.Url("list.html"))).Split("MINISPLIT");
        Assert.Equal("1", list[0]);
        var playList = new PlayListViewModel(list[1]);
        Assert.Equal("Two clips", playList.PlayList.Title);
        Assert.Equal(new[] { TestHost.Site.Url("clip.mp4"), TestHost.Site.Url("slow.mp4") }, playList.PlayListEntries.Select(e => e.Url));
        Assert.All(playList.PlayListEntries, e => Assert.True(e.Isselect));
        Assert.Equal("1080p", playList.SelectedQuality.Name);
        playList.SelectedFileFormat = playList.FileFormats.Single(f => f.Name == "mp3");
        Assert.Equal("192kbps", playList.SelectedQuality.Name);
    }

    [Fact]
    public async Task A_video_downloads_with_progress_and_subtitles_and_is_cut_to_half_its_length_for_an_unregistered_user()
    {
        var path = NewPath("mp4");
        var parameter = Parameter(TestHost.Site.Url("one.html"), path);
        parameter.SubtitlesCode = "en";
        // The cut runs under a decimal-comma culture (de-DE has one only with ICU, not under
        // invariant globalization); the numbers ffprobe and ffmpeg read and write stay invariant.
        var culture = CultureInfo.CurrentCulture;
        var german = new CultureInfo("de-DE");
        Assert.Equal("2,5", 2.5.ToString(german));
        CultureInfo.CurrentCulture = CultureInfo.DefaultThreadCurrentCulture = german;
        var run = new Run(parameter);
        try
        {
            Assert.Equal(0, await run.ExitCode.WaitAsync(Limit));
            await run.Finished;
        }
        finally
        {
            CultureInfo.CurrentCulture = culture;
            CultureInfo.DefaultThreadCurrentCulture = null;
        }
        var (type, progress) = await run.Finished;

        Assert.Equal(ReturnType.down_success, type);
        Assert.True(progress.IsCropping);
        Assert.InRange(progress.Newduration, 1.9, 2.1);
        Assert.Contains(run.Events, e => e.Type == ReturnType.down_normal && e.Progress.percentage is > 0 and <= 99);
        Assert.DoesNotContain(run.Events, e => e.Type is ReturnType.cancel_success or ReturnType.down_error);
        Assert.InRange((await Ffmpeg.GetMediaDurationAsync(path)).Data, 1.8, 2.3);
        var subtitles = Path.ChangeExtension(path, ".srt");
        Assert.Contains("Hello", File.ReadAllText(subtitles));
        Assert.Equal(new[] { path, subtitles }.Order(), Directory.GetFiles(TestHost.SavePath, Path.GetFileNameWithoutExtension(path) + "*").Order());
    }

    [Fact]
    public async Task Progress_under_a_decimal_comma_culture_is_the_percentage_the_downloader_prints()
    {
        var path = NewPath("mp4");
        var culture = CultureInfo.CurrentCulture;
        CultureInfo.CurrentCulture = CultureInfo.DefaultThreadCurrentCulture = new CultureInfo("de-DE");
        Run run;
        try
        {
            run = new Run(Parameter(TestHost.Site.Url("slow.mp4"), path, "mp4"));
            Assert.Equal(0, await run.ExitCode.WaitAsync(Limit));
            Assert.Equal(ReturnType.down_success, (await run.Finished).Type);
        }
        finally
        {
            CultureInfo.CurrentCulture = culture;
            CultureInfo.DefaultThreadCurrentCulture = null;
        }

        // The downloader prints tenths ("45.3%"), which a decimal comma would read as 453.
        var progress = run.Events.Where(e => e.Type == ReturnType.down_normal).Select(e => e.Progress.percentage).ToList();
        Assert.Contains(progress, p => p > 50);
        Assert.Contains(progress, p => p % 1 != 0);
    }

    [Theory]
    [InlineData(false, "mp3", null, null, "mp3")]
    [InlineData(false, "wav", null, null, "pcm_s16le")]
    [InlineData(true, "mp4", "720p", null, "h264")]
    [InlineData(true, "mp3", null, "128kbps", "mp3")]
    public async Task Each_format_of_a_video_or_playlist_entry_is_written_to_the_chosen_file(
        bool isPlayList, string ext, string resolution, string audiobitrate, string codec)
    {
        var path = NewPath(ext);
        var parameter = Parameter(TestHost.Site.Url(isPlayList ? "clip.mp4" : "one.html"), path);
        parameter.IsPlayList = isPlayList;
        parameter.Resolution = resolution;
        parameter.Audiobitrate = audiobitrate;
        var run = new Run(parameter);

        Assert.Equal(0, await run.ExitCode.WaitAsync(Limit));
        Assert.Equal(ReturnType.down_success, (await run.Finished).Type);

        var media = (await Ffmpeg.GetMediaInfoAsync(path)).Data;
        Assert.Equal(codec, ext == "mp4" ? media.VideoStream.CodecName : media.AudioStream.CodecName);
        Assert.InRange((await Ffmpeg.GetMediaDurationAsync(path)).Data, 1.8, 2.3);
    }

    [Fact]
    public async Task A_stopped_download_reports_no_success_and_resumes_from_its_part_file()
    {
        var path = NewPath("mp4");
        var parameter = Parameter(TestHost.Site.Url("slow.mp4"), path, "mp4");
        var stopped = new Run(parameter);

        await stopped.PartWritten;
        stopped.Download.CancelDownload();

        Assert.NotEqual(0, await stopped.ExitCode.WaitAsync(Limit));
        Assert.Contains(stopped.Events, e => e.Type == ReturnType.cancel_success);
        Assert.DoesNotContain(stopped.Events, e => e.Type is ReturnType.down_success or ReturnType.down_error);
        Assert.False(File.Exists(path));
        Assert.True(File.Exists(path + ".part"));

        var resumed = new Run(parameter);
        Assert.Equal(0, await resumed.ExitCode.WaitAsync(Limit));
        Assert.Equal(ReturnType.down_success, (await resumed.Finished).Type);
        Assert.Contains(TestHost.Site.RangeStarts, start => start > 0);
        Assert.False(File.Exists(path + ".part"));
        Assert.InRange((await Ffmpeg.GetMediaDurationAsync(path)).Data, 1.8, 2.3);
    }

    [Fact]
    public async Task An_unreachable_url_gives_no_analysis_and_a_download_error_without_a_file()
    {
        var closed = new TcpListener(IPAddress.Loopback, 0);
        closed.Start();
        var url = $"http://127.0.0.1:{((IPEndPoint)closed.LocalEndpoint).Port}/youtube/clip.mp4";
        closed.Stop();

        Assert.Equal("0MINISPLIT", await NewDownload().GetVideoInfo(url));

        var path = NewPath("mp4");
        var run = new Run(Parameter(url, path, "mp4"));
        Assert.Equal(ReturnType.down_error, (await run.Finished).Type);
        Assert.NotEqual(0, await run.ExitCode.WaitAsync(Limit));
        Assert.DoesNotContain(run.Events, e => e.Type == ReturnType.down_success);
        Assert.False(File.Exists(path) || File.Exists(path + ".part"));
    }

    [Fact]
    public async Task A_failed_download_into_a_removed_folder_reports_the_error()
    {
        var path = Path.Combine(TestHost.SavePath, "removed-" + Guid.NewGuid(), "clip.mp4");
        var run = new Run(Parameter(TestHost.Site.Url("missing.mp4"), path, "mp4"));

        Assert.Equal(ReturnType.down_error, (await run.Finished).Type);
        Assert.NotEqual(0, await run.ExitCode.WaitAsync(Limit));
        Assert.DoesNotContain(run.Events, e => e.Type == ReturnType.down_success);
    }
}
