using SolreVio.Core.Wpf;
using SolreVio.Models.Enums;
using Xunit;

namespace SolreVio.Convert.Tests;

[Collection("Convert")]
public class ImportTests
{
    private readonly ConvertFixture _fixture;

    public ImportTests(ConvertFixture fixture) => _fixture = fixture;

    [Fact]
    public async Task Import_gives_media_info_a_thumbnail_and_the_default_export()
    {
        var created = await _fixture.ImportAsync(_fixture.Clip);

        var (result, index) = Assert.Single(created);
        Assert.True(result.IsSuccess, result.Message);
        Assert.Equal(0, index);
        var record = result.Data;
        Assert.Equal(FileType.Video, record.FileType);
        Assert.Equal(320, record.Width);
        Assert.Equal(240, record.Height);
        Assert.InRange(record.Duration, 2.5, 3.5);
        Assert.True(new FileInfo(record.ThumbImagePath).Length > 0);
        // The first system preset and the saved output folder.
        Assert.Equal("MP4_1080P", record.ExportConfigPlatformItem.Id);
        Assert.Equal(Path.Combine(_fixture.OutputDir, "clip.mp4"), record.ExportFilePath);
        Assert.Contains(_fixture.ConvertService.GetConvertRecords(), r => r.Id == record.Id);

        Assert.True(_fixture.ConvertService.DeleteRecord(false, record));
        Assert.DoesNotContain(_fixture.ConvertService.GetConvertRecords(), r => r.Id == record.Id);
    }

    [Fact]
    public async Task Import_of_a_missing_unsupported_or_unreadable_file_reports_each_error()
    {
        var missing = Path.Combine(_fixture.WorkDir, "missing.mp4");
        var unsupported = Path.Combine(_fixture.WorkDir, "notes.txt");
        var unreadable = Path.Combine(_fixture.WorkDir, "broken.mp4");
        File.WriteAllText(unsupported, "text");
        File.WriteAllText(unreadable, "not a video");

        var created = await _fixture.ImportAsync(missing, unsupported, unreadable);

        Assert.Equal(new[] { 0, 1, 2 }, created.Select(c => c.Index).OrderBy(i => i));
        Assert.All(created, c => Assert.False(c.Result.IsSuccess));
        var byPath = created.ToDictionary(c => c.Result.Data.SourceFileAddress, c => c.Result.Code);
        Assert.Equal(((int)ErrorCode.FileDoNotFile).ToString(), byPath[missing]);
        Assert.Equal(((int)ErrorCode.FileNotSupported).ToString(), byPath[unsupported]);
        Assert.Equal(((int)ErrorCode.FFmpegGetInfoError).ToString(), byPath[unreadable]);
        Assert.DoesNotContain(_fixture.ConvertService.GetConvertRecords(),
            r => r.SourceFileAddress == missing || r.SourceFileAddress == unsupported || r.SourceFileAddress == unreadable);
    }
}
