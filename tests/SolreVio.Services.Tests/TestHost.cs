using System.Runtime.CompilerServices;
using CommunityToolkit.Mvvm.DependencyInjection;
using Microsoft.Extensions.DependencyInjection;
using SolreVio.Common.Utils;
using SolreVio.ConfigService;
using SolreVio.DataBaseService;
using SolreVio.FFmpegService;
using SolreVio.LanguageService;
using SolreVio.LogService;

namespace SolreVio.Services.Tests;

/// <summary>
/// Joins the services the way SolreVio.VideoConverter App does (log factory first, then OnConfigureIoC, then the
/// provider handed to Ioc.Default), once per test run, with every path under a temporary folder:
/// the per-user data folder (XDG_DATA_HOME), the SQLite file, and the files the code reads under
/// the names it uses (on Linux "FFmpeg\ffmpeg.exe" and "\Configs\log4net.config" are single file
/// names).
/// </summary>
internal static class TestHost
{
    public static readonly string Root = Path.Combine(Path.GetTempPath(), "solrevio-tests-" + Guid.NewGuid().ToString("N"));
    public static readonly string BaseDir = AppDomain.CurrentDomain.BaseDirectory;
    public static readonly string DataBasePath = Path.Combine(Root, "DataBase.db");

    private static readonly Lazy<IServiceProvider> LazyProvider = new(Build);

    public static IServiceProvider Provider => LazyProvider.Value;

    public static string CachePath => AppPathUtil.CachePath;

    [ModuleInitializer]
    internal static void SetUpEnvironment()
    {
        Directory.CreateDirectory(Root);
        Environment.SetEnvironmentVariable("XDG_DATA_HOME", Root);
        AppDomain.CurrentDomain.ProcessExit += (_, _) =>
        {
            try
            {
                log4net.LogManager.Shutdown();
                Directory.Delete(Root, true);
            }
            catch (IOException)
            {
            }
        };
    }

    private static IServiceProvider Build()
    {
        TestSetup.LinkTool("FFmpeg\\ffmpeg.exe", "/usr/bin/ffmpeg");
        TestSetup.LinkTool("FFmpeg\\ffprobe.exe", "/usr/bin/ffprobe");
        File.Copy(Path.Combine(BaseDir, "Configs", "log4net.config"), BaseDir + "\\Configs\\log4net.config", true);

        // SolreVio.UpgradesService copies <exe dir>/Configs into the cache folder; XMLHelper reads them there.
        Directory.CreateDirectory(CachePath);
        foreach (var file in Directory.GetFiles(Path.Combine(BaseDir, "Configs", "Export")))
        {
            File.Copy(file, Path.Combine(CachePath, "Configs\\Export\\" + Path.GetFileName(file)), true);
        }

        // en and ja are the shipped catalogs (SolreVio.LanguageService Locale); fr is added here.
        MoCatalog.Write(Path.Combine(BaseDir, "Locale", "fr", "LC_MESSAGES", "VideoConverter.mo"),
            new Dictionary<string, string> { ["Video Files"] = "Fichiers vidéo" });
        // A culture folder without the catalog is not offered.
        Directory.CreateDirectory(Path.Combine(BaseDir, "Locale", "de", "LC_MESSAGES"));

        var services = new ServiceCollection();
        services.AddLogFactoryAsApp();
        services.AddConfigService();
        services.AddLanguageService(op => op.SetDefault());
        services.AddSqliteService(op => op.SetConnection(DataBasePath));
        services.AddFFMpegService();

        var provider = services.BuildServiceProvider();
        Ioc.Default.ConfigureServices(provider);
        return provider;
    }
}
