using Microsoft.Extensions.DependencyInjection;
using SolreVio.DataBaseService.Interfaces;
using SolreVio.Models.Configs;
using SolreVio.Models.Configs.Decoders;
using SolreVio.Models.Download;
using SolreVio.Models.Enums;
using Xunit;

namespace SolreVio.Services.Tests;

public class DataBaseServiceTests
{
    private readonly IDbService _db = TestHost.Provider.GetRequiredService<IDbService>();

    [Fact]
    public void Model_is_inserted_queried_updated_and_deleted_in_the_sqlite_file()
    {
        Assert.True(_db.CreateUpdateTable<DownloadHistoryModel>());
        Assert.True(_db.Insert(new DownloadHistoryModel { title = "first", Url = "http://localhost/a" }));
        Assert.True(_db.Insert(new DownloadHistoryModel { title = "second", Url = "http://localhost/b" }));

        var last = _db.GetLastDefault<DownloadHistoryModel>();
        Assert.Equal("second", last.title);

        last.title = "renamed";
        Assert.True(_db.Update(last));
        var found = Assert.Single(_db.Query<DownloadHistoryModel>("title='renamed'"));
        Assert.Equal(last.IdIndex, found.IdIndex);

        Assert.True(_db.Delete(found));
        Assert.Empty(_db.Query<DownloadHistoryModel>("title='renamed'"));
        Assert.True(_db.DeleteAll<DownloadHistoryModel>());
        Assert.Null(_db.GetLastDefault<DownloadHistoryModel>());
        Assert.True(File.Exists(TestHost.DataBasePath));
    }

    [Fact]
    public void System_presets_and_encode_formats_are_read_from_the_export_xml()
    {
        var platforms = _db.Query<ExportConfigPlatformModel>("ExportConfigType=System");
        Assert.Equal(new[] { "Video", "Audio" }, platforms.Select(p => p.Name));
        Assert.All(platforms, p => Assert.Equal(ExportConfigType.SystemExportConfig, p.ExportConfigType));

        var types = _db.Query<ExportConfigPlatformTypeModel>("ExportConfigType=System and Platform=Audio");
        Assert.Equal(new[] { "MP3", "M4A" }, types.Select(t => t.Name));

        var items = _db.Query<ExportConfigPlatformItemModel>("ExportConfigType=System and Type=MP4");
        Assert.Equal(new[] { "MP4_1080P", "MP4_720P", "MP4_480P" }, items.Select(i => i.Id));
        Assert.All(items, i => Assert.True(i.IsShowVideoCoder));
        // Filter values are split on the word "and", not on the letters inside a value.
        Assert.Empty(_db.Query<ExportConfigPlatformItemModel>("ExportConfigType=System and Type=Standard"));

        var format = Assert.Single(_db.Query<EncodeFormatConfigModel>("FormatName=MP4"));
        Assert.Equal("MP4", format.FormatName);
        var decoder = Assert.Single(format.VideoFormatDecoders);
        Assert.Equal("libx264", decoder.Codec);
        Assert.Contains(decoder.Resolutions, r => r.Id == items[0].Resolution && r.Value == "1920x1080");
        Assert.Equal("aac", decoder.Acodecs.Single(a => a.ID == items[0].AudioDecoder).Codec);

        Assert.Empty(_db.Query<EncodeFormatConfigModel>("FormatName=NoSuchFormat"));
    }

    [Fact]
    public void Short_and_full_type_names_in_the_filter_read_the_same_presets()
    {
        var byShortName = _db.Query<ExportConfigPlatformItemModel>("ExportConfigType=System");
        var byFullName = _db.Query<ExportConfigPlatformItemModel>("ExportConfigType=SystemExportConfig");

        Assert.Equal(10, byShortName.Count);
        Assert.Equal(byShortName.Select(i => i.Id), byFullName.Select(i => i.Id));
    }

    [Fact]
    public void User_preset_is_saved_to_and_removed_from_the_user_xml()
    {
        var item = new ExportConfigPlatformItemModel
        {
            ExportConfigType = ExportConfigType.User, Id = Guid.NewGuid().ToString("N"), Type = "MP4",
            Name = "MP4_Custom", IsShowVideoCoder = true
        };
        var userFile = Path.Combine(TestHost.CachePath, "Configs\\Export\\UserExportConfig.xml");

        Assert.True(_db.Insert(item));
        var saved = Assert.Single(_db.Query<ExportConfigPlatformItemModel>("ExportConfigType=User"), i => i.Id == item.Id);
        Assert.True(saved.IsShowVideoCoder);
        Assert.Contains(item.Id, File.ReadAllText(userFile));

        Assert.True(_db.Delete(item));
        Assert.DoesNotContain(_db.Query<ExportConfigPlatformItemModel>("ExportConfigType=User"), i => i.Id == item.Id);
        Assert.DoesNotContain(item.Id, File.ReadAllText(userFile));

        // System presets have no writer.
        Assert.False(_db.Insert(new ExportConfigPlatformItemModel { ExportConfigType = ExportConfigType.System, Id = "x" }));
    }

    [Fact]
    public void User_preset_update_is_saved_to_the_user_xml()
    {
        var item = new ExportConfigPlatformItemModel
        {
            ExportConfigType = ExportConfigType.User, Id = Guid.NewGuid().ToString("N"), Type = "MP4", Name = "MP4_Before"
        };
        var userFile = Path.Combine(TestHost.CachePath, "Configs\\Export\\UserExportConfig.xml");
        Assert.True(_db.Insert(item));

        item.Name = "MP4_After";
        Assert.True(_db.Update(item));
        var saved = Assert.Single(_db.Query<ExportConfigPlatformItemModel>("ExportConfigType=User"), i => i.Id == item.Id);
        Assert.Equal("MP4_After", saved.Name);
        Assert.Contains("MP4_After", File.ReadAllText(userFile));

        // Platforms have no writer.
        Assert.False(_db.Update(new ExportConfigPlatformModel { ExportConfigType = ExportConfigType.User, Name = "UserExport" }));
        Assert.True(_db.Delete(item));
    }
}
