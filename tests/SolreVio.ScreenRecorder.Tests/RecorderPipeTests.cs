using System.Collections.Concurrent;
using System.Drawing;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json;
using SolreVio.ConfigService.Interfaces;
using SolreVio.ScreenRecorder.Models.Enums;
using SolreVio.ScreenRecorder.Services.Interfaces;
using SolreVio.ScreenRecorder.Services.RecorderCommunication;
using Xunit;

namespace SolreVio.ScreenRecorder.Tests;

/// <summary>
/// SolreVio.ScreenRecorder.Services's pipe client against the real TalroRex process (TalroRex with the ScreenRecorderLib stand-in).
/// The recording service above it is reached only through its failure handler: its StartRecorder
/// reads the screen size and the hotkeys through Windows Forms, which does not run on Linux.
/// </summary>
public class RecorderPipeTests
{
    private static readonly TimeSpan Timeout = TimeSpan.FromSeconds(30);

    public RecorderPipeTests()
    {
        _ = TestHost.Provider;
    }

    private static PipelineRecordingOptions Options(string filePath) => new()
    {
        FilePath = filePath,
        RegionRect = new Rectangle(0, 0, 320, 240),
        FrameRate = 25,
        VideoBitRate = 3,
    };

    private static string NewFolder(string name)
    {
        var folder = Path.Combine(TestHost.Root, name);
        Directory.CreateDirectory(folder);
        return folder;
    }

    [Fact]
    public void A_session_reports_each_status_in_order_and_completes_with_the_written_file()
    {
        var statuses = new BlockingCollection<RecorderStatus>();
        var completed = new TaskCompletionSource<RecordingCompleteEventArgs>();
        var failures = new ConcurrentQueue<string>();
        var recorder = new PipelineRecorderService(e => statuses.Add(e.Status), e => completed.TrySetResult(e), e => failures.Enqueue(e.Error));
        var file = Path.Combine(NewFolder("session"), "session.mp4");

        recorder.Start(Options(file));
        Assert.Equal(RecorderStatus.Recording, Next(statuses));
        Thread.Sleep(1000);
        recorder.Pause();
        Assert.Equal(RecorderStatus.Paused, Next(statuses));
        recorder.Resume();
        Assert.Equal(RecorderStatus.Recording, Next(statuses));
        Thread.Sleep(500);
        recorder.CompleteRecode();
        Assert.Equal(RecorderStatus.Finishing, Next(statuses));
        Assert.Equal(RecorderStatus.Idle, Next(statuses));

        Assert.True(completed.Task.Wait(Timeout));
        Assert.Equal(file, completed.Task.Result.FilePath);
        Assert.True(new FileInfo(file).Length > 1024);

        // After completion the recorder is ended: its exit and the closed pipe are no failure.
        Thread.Sleep(1000);
        Assert.Empty(failures);
    }

    [Fact]
    public void A_recorder_failure_reaches_the_client_and_the_recorder_log()
    {
        // The failure goes on to SolreVio.ScreenRecorder.Services's recording service as its StartRecorder wires it, and the
        // service reports it to the view model once.
        var service = TestHost.Provider.GetRequiredService<IScreenRecorderService>();
        var reports = new ConcurrentQueue<FFmpegErrorType>();
        service.TimerAction = (type, _, _) => reports.Enqueue(type);
        var onFailed = (Action<RecordingFailedEventArgs>)Delegate.CreateDelegate(typeof(Action<RecordingFailedEventArgs>), service, "Rec_OnRecordingFailed");
        var failed = new TaskCompletionSource<RecordingFailedEventArgs>();
        var recorder = new PipelineRecorderService(_ => { }, _ => { }, e => { onFailed(e); failed.TrySetResult(e); });
        var file = Path.Combine(TestHost.Root, "missing", "folder", "failed.mp4");

        recorder.Start(Options(file));

        Assert.True(failed.Task.Wait(Timeout));
        Assert.Contains(file, failed.Task.Result.Error);
        Assert.Single(reports, FFmpegErrorType.Errorr);
        recorder.Dispose();
        // SolreVio.ScreenRecorder.Services hands TalroRex its log path (under the program's data folder, as the code names it).
        Assert.Contains(file, File.ReadAllText(Path.Combine(TestHost.CachePath, "Logs\\recorder.log")));
    }

    [Fact]
    public void The_client_reports_the_lost_pipe_once_the_recorder_is_gone()
    {
        var events = new BlockingCollection<string>();
        var client = new PipelineClient((command, _) => events.Add(command));
        Assert.True(client.Start());
        // A reply shows the recorder has taken the connection and read what was sent.
        client.Send(JsonConvert.SerializeObject(new ApiMessageRequest
        {
            Command = CommandTypes.Start,
            Request = JsonConvert.SerializeObject(Options(Path.Combine(TestHost.Root, "missing", "gone.mp4"))),
        }));
        Assert.True(events.TryTake(out var reply, Timeout));
        Assert.Equal("PipeRecivedMessage", reply);

        client.Stop();

        var seen = new List<string>();
        while (!(seen.Contains("PileLostConnection") && seen.Contains("ProcessExit")) && events.TryTake(out var command, Timeout))
        {
            seen.Add(command);
        }
        Assert.Contains("ProcessExit", seen);
        Assert.Contains("PileLostConnection", seen);
        Assert.DoesNotContain("PipeReadFail", seen);
    }

    [Fact]
    public void Start_fails_instead_of_waiting_when_the_recorder_ends_before_it_opens_the_pipe()
    {
        var starter = Path.Combine(TestHost.BaseDir, "Plugs", "ScreenRecorder", "TalroRex", "TalroRex.exe");
        File.WriteAllText(starter, "#!/bin/sh\nexit 1\n");
        try
        {
            var events = new BlockingCollection<string>();
            var client = new PipelineClient((command, _) => events.Add(command));
            var start = Task.Run(client.Start);

            Assert.True(start.Wait(Timeout), "Start still waits for the pipe of a recorder that has ended");
            Assert.False(start.Result);
            Assert.Contains("ConnectPipeFail", events);
        }
        finally
        {
            TestHost.WriteTalroRexStarter();
        }
    }

    [Fact]
    public void The_self_test_at_start_marks_the_recorder_checked_and_removes_its_file()
    {
        var config = TestHost.Provider.GetRequiredService<IConfigManagerService>();
        var folder = NewFolder("selftest");
        var system = config.GetSystemConfigModel();
        system.IsCheckScreenRecord = false;
        system.RecordSavePath = folder;
        Assert.True(config.SaveSystemConfigModel(system));

        TestHost.Provider.GetRequiredService<IScreenRecordHelperService>().StartTest();

        // Reaching Recording marks the check done; the throwaway recording is deleted a few seconds later.
        Assert.True(SpinWait.SpinUntil(() => config.GetSystemConfigModel().IsCheckScreenRecord, Timeout));
        Assert.Single(Directory.GetFiles(folder));
        Assert.True(SpinWait.SpinUntil(() => Directory.GetFiles(folder).Length == 0, Timeout));
    }

    private static RecorderStatus Next(BlockingCollection<RecorderStatus> statuses)
    {
        Assert.True(statuses.TryTake(out var status, Timeout), "no status from the recorder");
        return status;
    }
}
