using System.Diagnostics;
using System.Drawing;
using System.IO.Pipes;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace TalroRex.Tests;

/// <summary>
/// Drives the built TalroRex program over its named pipe the way the screen-recorder client does:
/// started with "&lt;pipe name&gt; "&lt;log path&gt;"", frames of a 4-byte length and UTF-8 JSON
/// {Command, Request} out, {Command, Response} back.
/// </summary>
public class TalroRexPipeTests : IDisposable
{
    // The client's numbering of the recorder status it reads from StatusChanged.
    private enum ClientStatus { Idle, Recording, Paused, Finishing }

    private readonly string _dir = Directory.CreateTempSubdirectory("talrorex").FullName;
    private readonly string _pipeName = "SolreVio_VideoConverter_Screen_Recorder" + DateTime.Now.ToFileTimeUtc();
    private readonly Process _process;
    private readonly NamedPipeClientStream _client;

    public TalroRexPipeTests()
    {
        var startInfo = new ProcessStartInfo("dotnet")
        {
            Arguments = $"\"{Path.Combine(AppContext.BaseDirectory, "TalroRex.dll")}\" {_pipeName} \"{Path.Combine(_dir, "recorder.log")}\"",
            UseShellExecute = false,
            CreateNoWindow = true
        };
        _process = Process.Start(startInfo);
        _client = new NamedPipeClientStream(".", _pipeName, PipeDirection.InOut, PipeOptions.Asynchronous);
        _client.Connect(30000);
    }

    public void Dispose()
    {
        _client.Dispose();
        if (!_process.HasExited) _process.Kill();
        _process.Dispose();
        Directory.Delete(_dir, true);
    }

    /// <summary>
    /// A Start whose options cannot be read is answered with RecordingFailed; the next Start still records.
    /// </summary>
    [Fact]
    public async Task A_start_that_fails_is_reported_back_and_the_server_keeps_reading()
    {
        Send("Start", "not json");
        var (command, response) = await Read();
        Assert.Equal("RecordingFailed", command);
        Assert.False(string.IsNullOrEmpty((string)response["Error"]));

        Send("Start", RecordingOptions(Path.Combine(_dir, "recording.mp4")));
        Assert.Equal(ClientStatus.Recording, await ReadStatus());
    }

    [Fact]
    public void The_program_ends_when_the_client_disconnects()
    {
        _client.Dispose();
        Assert.True(_process.WaitForExit(15000));
        // Ended by the program itself, not by a crash.
        Assert.Equal(0, _process.ExitCode);
    }

    private static string RecordingOptions(string filePath) => JsonConvert.SerializeObject(new
    {
        FilePath = filePath,
        DisplayIndex = 0,
        RegionRect = new Rectangle(10, 20, 320, 240),
        FrameRate = 30,
        VideoBitRate = 1,
        OutputVolume = 0.0,
        InputVolume = 0.0,
        IsHardwareEncodingEnabled = true
    });

    private void Send(string command, string request)
    {
        byte[] data = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(new { Command = command, Request = request }));
        _client.Write(BitConverter.GetBytes(data.Length));
        _client.Write(data);
    }

    private async Task<(string Command, JObject Response)> Read()
    {
        using var timeout = new CancellationTokenSource(TimeSpan.FromSeconds(30));
        byte[] header = new byte[4];
        await _client.ReadExactlyAsync(header, timeout.Token);
        byte[] data = new byte[BitConverter.ToInt32(header)];
        await _client.ReadExactlyAsync(data, timeout.Token);
        var message = JObject.Parse(Encoding.UTF8.GetString(data));
        return ((string)message["Command"], JObject.Parse((string)message["Response"]));
    }

    private async Task<ClientStatus> ReadStatus()
    {
        var (command, response) = await Read();
        Assert.Equal("StatusChanged", command);
        return (ClientStatus)(int)response["Status"];
    }
}
