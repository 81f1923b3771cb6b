using System.Diagnostics;
using Microsoft.Extensions.DependencyInjection;
using SolreVio.FFmpegService.Enums;
using SolreVio.FFmpegService.Helpers;
using SolreVio.FFmpegService.Interfaces;
using SolreVio.FFmpegService.Models;
using Xunit;

namespace SolreVio.Services.Tests;

public class FFMpegServiceTests
{
    private static readonly Lazy<string> LazyClip = new(MakeClip);
    private readonly IFFMpegService _ffmpeg = TestHost.Provider.GetRequiredService<IFFMpegService>();

    private static string Clip => LazyClip.Value;

    /// <summary>A 2 s, 320x240, 25 fps H.264 + AAC clip made with ffmpeg's test sources.</summary>
    private static string MakeClip()
    {
        var clip = Path.Combine(TestHost.Root, "clip.mp4");
        var ffmpeg = Process.Start(new ProcessStartInfo("/usr/bin/ffmpeg",
            "-v error -y -f lavfi -i testsrc=size=320x240:rate=25:duration=2 -f lavfi -i sine=frequency=440:duration=2 " +
            $"-c:v libx264 -pix_fmt yuv420p -c:a aac -shortest \"{clip}\"") { UseShellExecute = false })!;
        ffmpeg.WaitForExit();
        Assert.Equal(0, ffmpeg.ExitCode);
        return clip;
    }

    [Fact]
    public async Task Media_info_duration_and_screenshot_are_read_with_ffprobe_and_ffmpeg()
    {
        var info = await _ffmpeg.GetMediaInfoAsync(Clip);
        Assert.True(info.IsSuccess);
        Assert.Equal("h264", info.Data.VideoStream.CodecName);
        Assert.Equal((320, 240), (info.Data.VideoStream.Width, info.Data.VideoStream.Height));
        Assert.Equal(25, info.Data.VideoStream.FrameRate);
        Assert.Equal("aac", info.Data.AudioStream.CodecName);

        var duration = await _ffmpeg.GetMediaDurationAsync(Clip);
        Assert.True(duration.IsSuccess);
        Assert.InRange(duration.Data, 1.9, 2.2);

        var image = Path.Combine(TestHost.Root, "thumb.png");
        var shot = await _ffmpeg.GetScreenshotAsync(Clip, image, 160, 120);
        Assert.Equal(image, shot.Data);
        Assert.True(new FileInfo(image).Length > 0);
    }

    [Fact]
    public async Task Clip_is_converted_with_the_default_video_settings()
    {
        var output = Path.Combine(TestHost.Root, "converted.mkv");
        var content = new ExportMovieContentModel
        {
            SourceFileAddress = Clip, FileName = output, FileType = FileType.Composite,
            SourceFileType = FileType.Composite, SourceWidth = 320, SourceHeight = 240,
            Audio = new AudioContentModel { Encoder = "aac", Channel = "2", BitRate = "128", SampleRate = "44100" }
        };
        var events = new List<(FFmpegCallbackType Type, string Value)>();

        await _ffmpeg.ConvertMediaAsync(content, (type, value) => { lock (events) events.Add((type, value)); });

        await WaitForExited(events);
        Assert.Equal(FFmpegCallbackType.Process, events[0].Type);
        Assert.Contains(events, e => e.Type == FFmpegCallbackType.ProcessMessage);
        Assert.Equal("0", events.Single(e => e.Type == FFmpegCallbackType.Exited).Value);
        var info = await _ffmpeg.GetMediaInfoAsync(output);
        Assert.Equal((1024, 768), (info.Data.VideoStream.Width, info.Data.VideoStream.Height));
        Assert.Equal(30, info.Data.VideoStream.FrameRate);
    }

    [Fact]
    public async Task Missing_or_unsupported_files_and_failed_ffmpeg_runs_are_reported()
    {
        var missing = Path.Combine(TestHost.Root, "missing.mp4");
        var notMedia = Path.Combine(TestHost.Root, "notes.mp4");
        File.WriteAllText(notMedia, "not a video");

        foreach (var file in new[] { missing, notMedia })
        {
            var info = await _ffmpeg.GetMediaInfoAsync(file);
            Assert.False(info.IsSuccess);
            Assert.False(string.IsNullOrEmpty(info.Message));
            Assert.False((await _ffmpeg.GetMediaDurationAsync(file)).IsSuccess);
            Assert.Equal(string.Empty, (await _ffmpeg.GetScreenshotAsync(file, Path.Combine(TestHost.Root, "none.png"), 160, 120)).Data);
        }

        var events = new List<(FFmpegCallbackType Type, string Value)>();
        await _ffmpeg.ConvertMediaAsync(
            new ExportMovieContentModel { SourceFileAddress = notMedia, FileName = Path.Combine(TestHost.Root, "failed.mp4"), FileType = FileType.Composite },
            (type, value) => { lock (events) events.Add((type, value)); });
        await WaitForExited(events);
        Assert.NotEqual("0", events.Single(e => e.Type == FFmpegCallbackType.Exited).Value);
    }

    /// <summary>The Exited event is raised on another thread after the wait returns.</summary>
    private static async Task WaitForExited(List<(FFmpegCallbackType Type, string Value)> events)
    {
        for (var i = 0; i < 100; i++)
        {
            lock (events)
            {
                if (events.Any(e => e.Type == FFmpegCallbackType.Exited)) return;
            }

            await Task.Delay(50);
        }
    }
}
