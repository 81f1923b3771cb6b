namespace SolreVio.ScreenRecorder.Tests;

/// <summary>
/// The files an earlier version of the program left in the per-user data folder, under the names
/// SolreVio.UpgradesService reads them from (XMLHelper's "Configs\..." paths are single file names on Linux).
/// </summary>
internal static class LegacyData
{
    public static void Write()
    {
        var cache = TestHost.CachePath;
        var records = TestHost.LegacyRecordFolder.Replace("\\", "\\\\");
        Directory.CreateDirectory(Path.Combine(cache, "ScreenRecorder", "Data"));
        Directory.CreateDirectory(Path.Combine(cache, "Configs"));

        File.WriteAllText(Path.Combine(cache, "Configs\\SystemConfig.xml"),
            """<category><Configs ConvertNum="3" ConvertedIsDel="false" ConvertPath="/legacy/converted" /></category>""");
        File.WriteAllText(Path.Combine(cache, "Configs\\Export\\ConvertHistoryConfig.xml"),
            """
            <category><Historys>
              <History id="legacy1" displayName="holiday" thumImagePath="" convertFileFormat="mp4" durationStr="00:01:30"
                       resolution="1920x1080" convertFileSize="2.5" convertedPathStr="C:\out" />
            </Historys></category>
            """);
        File.WriteAllText(Path.Combine(cache, "Configs\\Export\\ExportConfig.xml"),
            """
            <category><platforms><Platform name="Video"><type platform="Video" name="MP4" format="mp4">
              <item id="legacy_mp4" name="My MP4" Recently="0" vcodec="h264" resolution="1280x720" fame_rate="30"
                    vbit_rate="2500" acodec="aac" smp_rate="44100" channel="2" abit_rate="128" isSystem="false" />
            </type></Platform></platforms></category>
            """);
        File.WriteAllText(Path.Combine(cache, "ScreenRecorder", "SettingService.dat"),
            $$"""{ "OutPutPath": "{{records}}" }""");
        File.WriteAllText(Path.Combine(cache, "config.cnf"),
            """{ "DefaultDownloadFolder": "/legacy/downloads", "MaxConcurrentDownloadCount": 4 }""");
        File.WriteAllText(Path.Combine(cache, "Configs", "DownLoaderHistoryConfig.json"),
            """
            { "HistoryItems": [ {
                "Video": { "Id": "v1", "Title": "A talk", "Thumbnails": { "MediumResUrl": "https://www.example.com/v1.jpg" },
                           "Description": "", "ChannelId": "c1", "Url": "https://www.example.com/watch?v=v1",
                           "Duration": "00:02:03", "Author": "Someone", "Languages": [] },
                "Format": "mp4", "DownloadOption": { "Label": "720p" },
                "FilePath": "/legacy/downloads/A talk.mp4", "FileName": "A talk.mp4",
                "IsSuccessful": true, "IsCanceled": false, "IsFailed": false } ] }
            """);
        File.WriteAllText(Path.Combine(cache, "ScreenRecorder", "Data", "RecordList.json"),
            $$"""[ { "Duration": "00:00:05", "Size": 1.5, "FilePath": "{{records}}/old.mp4" } ]""");
    }
}
