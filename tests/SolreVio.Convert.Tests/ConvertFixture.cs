using System.Collections.Concurrent;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using CommunityToolkit.Mvvm.DependencyInjection;
using Microsoft.Extensions.DependencyInjection;
using SolreVio.Common.Utils;
using SolreVio.ConfigService;
using SolreVio.Convert.Models;
using SolreVio.Convert.Services;
using SolreVio.Convert.Services.Interfaces;
using SolreVio.DataBaseService;
using SolreVio.DataBaseService.Interfaces;
using SolreVio.FFmpegService;
using SolreVio.GAService;
using SolreVio.LanguageService;
using SolreVio.LogService;
using SolreVio.Models.Configs;
using SolreVio.Models.Convert;
using SolreVio.Models.Enums;
using SolreVio.RegisterService;
using Xunit;

namespace SolreVio.Convert.Tests;

/// <summary>
/// Lays out, before any test runs, what the program finds beside its exe (ffmpeg and ffprobe under
/// the names the code starts) and in its data folder (the preset XMLs under the names the database
/// service reads), in a folder of its own.
/// </summary>
internal static class TestEnvironment
{
    public static string Root { get; private set; } = "";

    [ModuleInitializer]
    internal static void Initialize()
    {
        Root = Path.Combine(Path.GetTempPath(), "solrevio-convert-tests-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(Root);
        Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(Root, "data"));

        var cachePath = AppPathUtil.CachePath;
        foreach (var xml in Directory.GetFiles(Path.Combine(AppContext.BaseDirectory, "Configs", "Export"), "*.xml"))
        {
            var target = Path.Combine(cachePath, @"Configs\Export\" + Path.GetFileName(xml));
            Directory.CreateDirectory(Path.GetDirectoryName(target)!);
            File.Copy(xml, target, true);
        }

        TestSetup.LinkTool("FFmpeg\\ffmpeg.exe", "/usr/bin/ffmpeg");
        TestSetup.LinkTool("FFmpeg\\ffprobe.exe", "/usr/bin/ffprobe");
    }
}

/// <summary>
/// The services joined as the program joins them (SolreVio.VideoConverter App.OnConfigureIoC, then the Convert
/// plug-in's AddConvertService), with the tables and the settings row that the upgrade service
/// lays down at start: two conversions at most at once is the program's default, one is used here
/// so that the order can be checked.
/// </summary>
public sealed class ConvertFixture : IDisposable
{
    public ConvertFixture()
    {
        WorkDir = Path.Combine(TestEnvironment.Root, "work");
        OutputDir = Path.Combine(TestEnvironment.Root, "output");
        Directory.CreateDirectory(WorkDir);
        Directory.CreateDirectory(OutputDir);

        var services = new ServiceCollection();
        services.AddLogFactoryService(o => { });
        services.AddConfigService();
        services.AddLanguageService(op => op.SetDefault());
        services.AddSqliteService(op => op.SetConnection(Path.Combine(TestEnvironment.Root, "DataBase.db")));
        services.AddGaService();
        services.AddRegisterService();
        services.AddFFMpegService();
        services.AddConvertService();
        Provider = services.BuildServiceProvider();
        Ioc.Default.ConfigureServices(Provider);

        var db = Provider.GetRequiredService<IDbService>();
        db.CreateUpdateTable<SystemConfigModel>();
        db.CreateUpdateTable<ExportRecordModel>();
        db.Insert(new SystemConfigModel { ConvertTaskCount = 1, ConvertSavePath = OutputDir });

        ConvertService = Provider.GetRequiredService<IConvertService>();
        SettingService = Provider.GetRequiredService<IConvertSettingService>();
        ConvertService.ConvertChanged += (result, progress) => Changes.Enqueue(new Change(result.Data.Id,
            result.Data.ConvertStatus, progress, result.IsSuccess, result.Data.IdIndex));

        Clip = MakeClip("clip.mp4", 3, "320x240");
    }

    public IServiceProvider Provider { get; }
    public IConvertService ConvertService { get; }
    public IConvertSettingService SettingService { get; }
    public string WorkDir { get; }
    public string OutputDir { get; }

    /// <summary>
    /// Three seconds of test picture with a tone, 320x240.
    /// </summary>
    public string Clip { get; }

    /// <summary>
    /// Every ConvertChanged, in the order raised, as it stood then.
    /// </summary>
    public ConcurrentQueue<Change> Changes { get; } = new();

    public record Change(string Id, ConvertStatus Status, double Progress, bool IsSuccess, int IdIndex);

    public string MakeClip(string name, int seconds, string size)
    {
        var path = Path.Combine(WorkDir, name);
        Run("/usr/bin/ffmpeg", "-y", "-v", "error", "-f", "lavfi", "-i", $"testsrc=size={size}:rate=25:duration={seconds}",
            "-f", "lavfi", "-i", $"sine=frequency=440:duration={seconds}", "-c:v", "libx264", "-preset", "ultrafast",
            "-pix_fmt", "yuv420p", "-c:a", "aac", "-shortest", path);
        return path;
    }

    /// <summary>
    /// Runs a program and returns what it printed; fails on a non-zero exit.
    /// </summary>
    public static string Run(string fileName, params string[] args)
    {
        var startInfo = new ProcessStartInfo(fileName) { RedirectStandardOutput = true, RedirectStandardError = true };
        foreach (var arg in args) startInfo.ArgumentList.Add(arg);
        using var process = Process.Start(startInfo)!;
        var output = process.StandardOutput.ReadToEndAsync();
        var error = process.StandardError.ReadToEnd();
        process.WaitForExit();
        Assert.True(process.ExitCode == 0, $"{fileName} failed: {error}");
        return output.Result;
    }

    /// <summary>
    /// Imports the files and returns every ConvertCreated of the batch, once the batch is complete.
    /// </summary>
    public async Task<List<(Core.Wpf.Result<ConvertRecordModel> Result, int Index)>> ImportAsync(params string[] files)
    {
        var created = new List<(Core.Wpf.Result<ConvertRecordModel>, int)>();
        var completed = 0;
        ConvertCreatedDelegate onCreated = (result, index) => { lock (created) created.Add((result, index)); };
        ConvertAddFilesComplete onComplete = () => Interlocked.Increment(ref completed);
        ConvertService.ConvertCreated += onCreated;
        ConvertService.ConvertAddFilesComplete += onComplete;
        try
        {
            await ConvertService.AddFilesAsync(default, files);
            Assert.Equal(1, completed);
            return created;
        }
        finally
        {
            ConvertService.ConvertCreated -= onCreated;
            ConvertService.ConvertAddFilesComplete -= onComplete;
        }
    }

    public async Task<ConvertRecordModel> ImportOneAsync(string file)
    {
        var created = await ImportAsync(file);
        var result = Assert.Single(created).Result;
        Assert.True(result.IsSuccess, result.Message);
        return ConvertService.GetConvertRecords().Single(r => r.Id == result.Data.Id);
    }

    public ExportConfigPlatformItemModel Preset(string id) =>
        SettingService.GetExportConfigPlatforms()
            .Where(p => p.ExportConfigType == ExportConfigType.System)
            .SelectMany(p => p.Types).SelectMany(t => t.Items)
            .First(i => i.Id == id);

    public static async Task WaitUntil(Func<bool> condition, int seconds = 120)
    {
        var stopwatch = Stopwatch.StartNew();
        while (!condition())
        {
            if (stopwatch.Elapsed > TimeSpan.FromSeconds(seconds))
            {
                throw new TimeoutException("condition not met in time");
            }

            await Task.Delay(50);
        }
    }

    public void Dispose()
    {
        try
        {
            Directory.Delete(TestEnvironment.Root, true);
        }
        catch (IOException)
        {
        }
    }
}

[CollectionDefinition("Convert")]
public class ConvertCollection : ICollectionFixture<ConvertFixture>
{
}
