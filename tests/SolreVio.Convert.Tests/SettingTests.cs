using Microsoft.Extensions.DependencyInjection;
using SolreVio.Common.Utils;
using SolreVio.ConfigService;
using SolreVio.ConfigService.Interfaces;
using SolreVio.Convert.Models.Enums;
using SolreVio.Convert.Services;
using SolreVio.Convert.Services.Interfaces;
using SolreVio.DataBaseService.Interfaces;
using SolreVio.LogService;
using SolreVio.Models.Base;
using SolreVio.Models.Configs;
using SolreVio.Models.Enums;
using Xunit;

namespace SolreVio.Convert.Tests;

[Collection("Convert")]
public class SettingTests
{
    private readonly ConvertFixture _fixture;

    public SettingTests(ConvertFixture fixture) => _fixture = fixture;

    [Fact]
    public async Task Export_path_kinds_and_the_name_decide_where_the_output_goes_and_are_saved()
    {
        var settings = _fixture.SettingService;
        var config = _fixture.Provider.GetRequiredService<IConfigManagerService>();
        var paths = settings.GetExportPaths();
        Assert.Equal(new[] { PathType.OutPutPath, PathType.SamePath, PathType.AddPath }, paths.Select(p => p.Type));
        Assert.Equal(_fixture.OutputDir, paths[0].ExportPath);
        var record = await _fixture.ImportOneAsync(_fixture.Clip);
        try
        {
            var samePath = paths[1];
            Assert.True(settings.SetExportPathItem(samePath));
            Assert.True(_fixture.ConvertService.SetExportPath(samePath));
            Assert.Equal(Path.Combine(_fixture.WorkDir, "clip(2).mp4"), record.ExportFilePath);
            Assert.True(config.GetSystemConfigModel().ConvertExportPathIsSourcePath);

            var customDir = Directory.CreateDirectory(Path.Combine(_fixture.WorkDir, "custom")).FullName;
            var custom = settings.AddCustomExportPath(customDir);
            Assert.Equal(PathType.Custom, custom.Type);
            // A chosen folder goes before "Browse", which stays last.
            Assert.Equal(new[] { PathType.OutPutPath, PathType.SamePath, PathType.Custom, PathType.AddPath },
                settings.GetExportPaths().Select(p => p.Type));
            Assert.True(settings.SetExportPathItem(custom));
            _fixture.ConvertService.SetExportPath(custom);
            Assert.Equal(Path.Combine(customDir, "clip.mp4"), record.ExportFilePath);
            Assert.True(_fixture.ConvertService.SetConvertExportName(record.Id, "renamed"));
            Assert.Equal(Path.Combine(customDir, "renamed.mp4"), record.ExportFilePath);
            var saved = config.GetSystemConfigModel();
            Assert.Equal(customDir, saved.ConvertSavePath);
            Assert.False(saved.ConvertExportPathIsSourcePath);
        }
        finally
        {
            settings.SetExportPathItem(paths[0]);
            _fixture.ConvertService.SetExportPath(paths[0]);
            _fixture.ConvertService.DeleteRecord(false, record);
        }
    }

    [Fact]
    public void Presets_list_the_system_formats_remember_recent_use_and_keep_user_presets()
    {
        var settings = _fixture.SettingService;
        var platforms = settings.GetExportConfigPlatforms();
        Assert.Equal(ExportConfigType.Recently, platforms[0].ExportConfigType);
        var system = platforms.Where(p => p.ExportConfigType == ExportConfigType.System).ToList();
        Assert.Equal(new[] { "Video", "Audio" }, system.Select(p => p.Name));
        Assert.Contains(system[0].Types, t => t.Name == "MP4" && t.Items.Count > 0);
        Assert.Contains(system[1].Types, t => t.Name == "MP3" && t.Items.Count > 0);

        // A chosen preset becomes the current one and heads the recent list.
        var mp3 = _fixture.Preset("MP3_192");
        Assert.True(settings.SetExportConfigPlatformItem(mp3));
        Assert.Same(mp3, settings.GetExportConfigPlatformItem());
        var recent = settings.GetExportConfigPlatforms()[0].Types[0].Items;
        Assert.Equal(ExportConfigType.Recently, recent[0].ExportConfigType);
        Assert.Equal("MP3_192", recent[0].Id);
        Assert.True(recent[0].Recently >= 1);
        settings.SetExportConfigPlatformItem(_fixture.Preset("MP4_1080P"));

        // A user preset is stored in the user presets file, listed under its format and usable.
        var created = settings.CreateUserExportConfigItem(new ExportConfigPlatformItemModel
        {
            Type = "MP4", Name = "My MP4", TypeFormat = "mp4", VideoDecoder = "h264", Resolution = "640x480",
            FameRate = "25", VideoBitRate = "600", AudioDecoder = "aac", AudioChannel = "1", AudioSmpRate = "48000",
            AudioBitRate = "192"
        });
        Assert.NotNull(created);
        Assert.Equal(ExportConfigType.User, created.ExportConfigType);
        var mp4Items = settings.GetExportConfigPlatforms().Single(p => p.Name == "Video").Types.Single(t => t.Name == "MP4").Items;
        Assert.Contains(created, mp4Items);
        var userFile = Path.Combine(AppPathUtil.CachePath, @"Configs\Export\UserExportConfig.xml");
        Assert.Contains(created.Id, File.ReadAllText(userFile));
        var resolved = _fixture.ConvertService.GetConfigFormatItem(created);
        Assert.Equal("libx264", resolved.VideoDecoder);
        Assert.Equal("640x480", resolved.Resolution);
        Assert.Equal("1", resolved.AudioChannel);
        Assert.Equal("192", resolved.AudioBitRate);

        // System presets stay; the user preset goes from the list and the file.
        Assert.False(settings.DelUserExportConfigItem(_fixture.Preset("MP4_720P")));
        Assert.True(settings.DelUserExportConfigItem(created));
        Assert.DoesNotContain(created, mp4Items);
        Assert.DoesNotContain(created.Id, File.ReadAllText(userFile));
    }
}

/// <summary>
/// The preset lists come back empty (no preset data at all).
/// </summary>
public class EmptyPresetTests
{
    private sealed class EmptyDbService : IDbService
    {
        public bool Insert<T>(T data) where T : ModelBase, new() => false;
        public bool Delete<T>(T data) where T : ModelBase, new() => false;
        public bool DeleteAll<T>(string whereStr = "") where T : ModelBase, new() => false;
        public bool Update<T>(T data) where T : ModelBase, new() => false;
        public bool CreateUpdateTable<T>() where T : ModelBase, new() => false;
        public T GetLastDefault<T>() where T : ModelBase, new() => null;
        public List<T> Query<T>(string where = "", string orderBy = "") where T : ModelBase, new() => new();
    }

    [Fact]
    public void Presets_load_empty_when_there_is_no_preset_data()
    {
        var settings = new ServiceCollection()
            .AddLogFactoryService(o => { })
            .AddConfigService()
            .AddSingleton<IDbService, EmptyDbService>()
            .AddConvertService()
            .BuildServiceProvider()
            .GetRequiredService<IConvertSettingService>();

        Assert.Empty(settings.GetExportConfigPlatforms());
        Assert.Null(settings.GetExportConfigPlatformItem());
    }
}
