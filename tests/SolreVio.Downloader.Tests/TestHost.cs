using System.Diagnostics;
using System.Runtime.CompilerServices;
using CommunityToolkit.Mvvm.DependencyInjection;
using Microsoft.Extensions.DependencyInjection;
using SolreVio.ConfigService;
using SolreVio.DataBaseService;
using SolreVio.DataBaseService.Interfaces;
using SolreVio.Downloader.Services;
using SolreVio.FFmpegService;
using SolreVio.GAService;
using SolreVio.LanguageService;
using SolreVio.LogService;
using SolreVio.Models.Configs;
using SolreVio.Models.Download;
using SolreVio.RegisterService;
using Xunit;

namespace SolreVio.Downloader.Tests;

/// <summary>
/// Joins the services the way SolreVio.VideoConverter App and the Downloader plug-in do (log factory, the services of
/// App.OnConfigureIoC that the downloader uses, AddDownloaderService, then the provider handed to
/// Ioc.Default), once per run. Every path is under a temporary folder (the per-user data folder
/// through XDG_DATA_HOME, the SQLite file, the save folder). Debian's yt-dlp and ffmpeg stand under
/// the names the code starts ("FFmpeg\minitooldownload.exe" is one file name on Linux), and the
/// licence checker is absent, so the licence service refuses as it does for an unregistered user.
/// </summary>
internal static class TestHost
{
    public static readonly string Root = Path.Combine(Path.GetTempPath(), "solrevio-downloader-tests-" + Guid.NewGuid().ToString("N"));
    public static readonly string BaseDir = AppContext.BaseDirectory;
    public static readonly string SavePath = Path.Combine(Root, "Downloads");

    private static readonly Lazy<IServiceProvider> LazyProvider = new(Build);
    private static readonly Lazy<LocalSite> LazySite = new(() => new LocalSite(MakeClip()));

    public static IServiceProvider Provider => LazyProvider.Value;

    public static LocalSite Site => LazySite.Value;

    [ModuleInitializer]
    internal static void SetUpEnvironment()
    {
        Directory.CreateDirectory(Root);
        Environment.SetEnvironmentVariable("XDG_DATA_HOME", Root);
    }

    private static IServiceProvider Build()
    {
        TestSetup.LinkTool("FFmpeg\\minitooldownload.exe", "/usr/bin/yt-dlp");
        TestSetup.LinkTool("FFmpeg\\ffmpeg.exe", "/usr/bin/ffmpeg");
        TestSetup.LinkTool("FFmpeg\\ffprobe.exe", "/usr/bin/ffprobe");
        // The program can be started from any folder: SolreVio.Downloader.Services finds the downloader beside it, not in
        // the working directory.
        Directory.SetCurrentDirectory(Root);

        var services = new ServiceCollection();
        services.AddLogFactoryService(opt => opt.SetConfigRelativePath("Logs"));
        services.AddConfigService();
        services.AddLanguageService(op => op.SetDefault());
        services.AddSqliteService(op => op.SetConnection(Path.Combine(Root, "DataBase.db")));
        services.AddGaService();
        services.AddRegisterService();
        services.AddFFMpegService();
        services.AddDownloaderService();
        var provider = services.BuildServiceProvider();
        Ioc.Default.ConfigureServices(provider);

        // The tables and the settings row that SolreVio.UpgradesService creates at the program's first start.
        var db = provider.GetRequiredService<IDbService>();
        db.CreateUpdateTable<SystemConfigModel>();
        db.CreateUpdateTable<DownloadHistoryModel>();
        db.Insert(new SystemConfigModel { DownloadSavePath = SavePath, DownloadTaskCount = 2 });
        return provider;
    }

    /// <summary>
    /// A 4.1 s, 160x120 H.264 + AAC clip made with ffmpeg's test sources (half of it, the cut, is
    /// no whole number of seconds).
    /// </summary>
    private static byte[] MakeClip()
    {
        var clip = Path.Combine(Root, "clip.mp4");
        var ffmpeg = Process.Start(new ProcessStartInfo("/usr/bin/ffmpeg",
            "-v error -y -f lavfi -i testsrc=size=160x120:rate=10:duration=4.1 -f lavfi -i sine=frequency=440:duration=4.1 " +
            $"-c:v libx264 -pix_fmt yuv420p -c:a aac -shortest \"{clip}\"") { UseShellExecute = false })!;
        ffmpeg.WaitForExit();
        Assert.Equal(0, ffmpeg.ExitCode);
        return File.ReadAllBytes(clip);
    }
}
