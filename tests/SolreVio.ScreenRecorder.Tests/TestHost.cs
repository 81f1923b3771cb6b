using System.Runtime.CompilerServices;
using CommunityToolkit.Mvvm.DependencyInjection;
using Microsoft.Extensions.DependencyInjection;
using SolreVio.ConfigService;
using SolreVio.DataBaseService;
using SolreVio.DataBaseService.Interfaces;
using SolreVio.FFmpegService;
using SolreVio.GAService;
using SolreVio.LanguageService;
using SolreVio.LogService;
using SolreVio.Models.Configs;
using SolreVio.RegisterService;
using SolreVio.ScreenRecorder.Services;
using SolreVio.UpgradesService;
using SolreVio.UpgradesService.Interface;
using Xunit;

// The tests share one database, one settings row and one Ioc.Default.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SolreVio.ScreenRecorder.Tests;

/// <summary>
/// Joins the services the way SolreVio.VideoConverter App and the ScreenRecorder plug-in do (log factory, App's
/// OnConfigureIoC, the plug-in's AddScreenRecorderService, the provider handed to Ioc.Default, then
/// SolreVio.UpgradesService's CheckUpdateApp), once per test run. Every per-user folder is under a temporary root
/// (XDG_DATA_HOME, HOME). Files the code opens are made under the names it uses:
/// Plugs/ScreenRecorder/TalroRex/TalroRex.exe runs the TalroRex built beside the tests, and on Linux
/// "FFmpeg\ffmpeg.exe" is a single file name linked to Debian's ffmpeg. Before the first run the
/// legacy files that SolreVio.UpgradesService migrates are laid out.
/// </summary>
internal static class TestHost
{
    public static readonly string Root = Path.Combine(Path.GetTempPath(), "solrevio-recorder-tests-" + Guid.NewGuid().ToString("N"));
    public static readonly string BaseDir = AppDomain.CurrentDomain.BaseDirectory;

    private static readonly Lazy<IServiceProvider> LazyProvider = new(Build);

    public static IServiceProvider Provider => LazyProvider.Value;

    public static string CachePath => Path.Combine(Root, "SolreVio Video Converter");

    public static string LegacyRecordFolder => Path.Combine(Root, "Legacy Records");

    /// <summary>The row as SolreVio.UpgradesService's CheckUpdateApp left it, before any test changed it.</summary>
    public static SystemConfigModel SystemConfigAfterUpgrade { get; private set; }

    [ModuleInitializer]
    internal static void SetUpEnvironment()
    {
        Directory.CreateDirectory(Root);
        Environment.SetEnvironmentVariable("XDG_DATA_HOME", Root);
        Environment.SetEnvironmentVariable("HOME", Path.Combine(Root, "home"));
    }

    private static IServiceProvider Build()
    {
        TestSetup.LinkTool("FFmpeg\\ffmpeg.exe", "/usr/bin/ffmpeg");
        TestSetup.LinkTool("FFmpeg\\ffprobe.exe", "/usr/bin/ffprobe");
        File.Copy(Path.Combine(BaseDir, "Configs", "log4net.config"), BaseDir + "\\Configs\\log4net.config", true);
        WriteTalroRexStarter();
        LegacyData.Write();

        var services = new ServiceCollection();
        services.AddLogFactoryAsApp();
        services.AddConfigService();
        services.AddLanguageService(op => op.SetDefault());
        services.AddSqliteService(op => op.SetDefaultConnect());
        services.AddUpgradesService();
        services.AddGaService();
        services.AddRegisterService();
        services.AddFFMpegService();
        // What the ScreenRecorder plug-in's PlugModule.OnConfigureIoC registers.
        services.AddScreenRecorderService();

        var provider = services.BuildServiceProvider();
        Ioc.Default.ConfigureServices(provider);

        provider.GetRequiredService<IUpgradesService>().CheckUpdateApp();
        var db = provider.GetRequiredService<IDbService>();
        SystemConfigAfterUpgrade = db.GetLastDefault<SystemConfigModel>();
        return provider;
    }

    /// <summary>
    /// SolreVio.ScreenRecorder.Services starts Plugs/ScreenRecorder/TalroRex/TalroRex.exe with the pipe name and log path.
    /// </summary>
    internal static void WriteTalroRexStarter()
    {
        var starter = Path.Combine(BaseDir, "Plugs", "ScreenRecorder", "TalroRex", "TalroRex.exe");
        Directory.CreateDirectory(Path.GetDirectoryName(starter)!);
        File.WriteAllText(starter,
            "#!/bin/sh\nexec \"${DOTNET_HOST_PATH:-dotnet}\" \"" + Path.Combine(BaseDir, "TalroRex.dll") + "\" \"$@\"\n");
        File.SetUnixFileMode(starter, UnixFileMode.UserRead | UnixFileMode.UserWrite | UnixFileMode.UserExecute);
    }
}
