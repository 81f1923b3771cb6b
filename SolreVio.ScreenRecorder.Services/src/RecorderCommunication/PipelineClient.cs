/*
 * Launches the recorder process and talks to it over a named pipe whose name it passes on the
 * command line. Start runs the process, pauses briefly, then connects; once connected a background
 * loop reads framed messages while Send writes framed messages back. Every outcome, from start
 * failure to process exit, lost connection and each received message, goes to the single callback
 * as an event name and a text, on whichever thread raised it.
 */
using System.IO.Pipes;
using System.Text;
using System.Threading;
using CommunityToolkit.Mvvm.DependencyInjection;
using SolreVio.ConfigService.Interfaces;
using SolreVio.Extensions;

namespace SolreVio.ScreenRecorder.Services.RecorderCommunication;

class PipelineClient
{
    private string _pipeName = "SolreVio_VideoConverter_Screen_Recorder";

    private NamedPipeClientStream _client;
    private RecorderProcess _recorderProcess;
    private Action<string, string> _onRecivedMessage;
    private IConfigManagerService _configManagerService;
    public PipelineClient(Action<string, string> onRecivedMessage)
    {
        _onRecivedMessage = onRecivedMessage;
        _configManagerService = Ioc.Default.GetService<IConfigManagerService>();
        // Appending the current time as a UTC file time gives each client its own pipe name, so
        // two recorders do not share one pipe.
        _pipeName += (DateTime.Now.ToFileTimeUtc().ToString());
    }
    public void Stop()
    {
        try
        {
            _recorderProcess?.Kill();
        }
        catch (Exception ex)
        {
            _onRecivedMessage?.Invoke("ProcessKillFail", ex.Message);
        }
    }
    public bool Start()
    {
        if (!RunProcess(out var error))
        {
            _onRecivedMessage?.Invoke("ProcessStartFail", error);
            return false;
        }
        //等待服务器启动
        Task.Delay(100).Wait();
        if (!ConnectPipeServer())
        {
            _onRecivedMessage?.Invoke("ConnectPipeFail", "Can not connect Pipeline Server=" + _pipeName);
            return false;
        }
        return true;
    }
    private bool RunProcess(out string error)
    {
        error = string.Empty;
        try
        {
            var arguments = _pipeName;
            var appConfigModel = _configManagerService.GetAppConfigModel();
            if (appConfigModel is not null)
            {
                // The optional second argument is the quoted path of a log file under the cache
                // folder; without an app config only the pipe name is passed.
                arguments += $" \"{Path.Combine(appConfigModel.CachePath, "Logs\\recorder.log")}\"";
            }

            _recorderProcess = new RecorderProcess(arguments);
            _recorderProcess.Run();
        }
        catch (Exception ex)
        {
            error = ex.Message;
            return false;
        }
        // Started without awaiting, so RunProcess returns at once and the exit is reported through
        // the callback whenever it happens.
        WaiteProcessForExit();
        return true;
    }
    private async Task WaiteProcessForExit()
    {
        await _recorderProcess.WaitForExit();
        _onRecivedMessage?.Invoke("ProcessExit", "Process Exit");
    }
    private bool ConnectPipeServer()
    {
        _client = new NamedPipeClientStream(".", _pipeName, PipeDirection.InOut, PipeOptions.Asynchronous);
        // Connect blocks until the server appears or the recorder process exits.
        using var connectCancel = new CancellationTokenSource();
        var connectTask = _client.ConnectAsync(connectCancel.Token);//关键,会等待
        Task.WhenAny(connectTask, _recorderProcess.WaitForExit()).Wait();
        // If the process ended first, the pending connect is cancelled and Start reports
        // ConnectPipeFail.
        if (!connectTask.IsCompleted)
        {
            connectCancel.Cancel();
            return false;
        }
        connectTask.GetAwaiter().GetResult();
        bool isConnect = _client.IsConnected;
        if (isConnect)
        {
            // Reading runs on its own task so Start can return while messages keep arriving.
            Task.Factory.StartNew(async () =>
            {
                await LoopRead();
            });
        }
        return isConnect;
    }
    private async Task LoopRead()
    {

        try
        {
            while (_client.IsConnected)
            {
                var bytes = await MessageConvert.UnpackeBytes(_client);
                // The recorder has gone: stop reading and report the lost connection.
                if (bytes == null) { break; }
                // Empty frames are skipped; each non-empty one is decoded as UTF-8 and handed on
                // as PipeRecivedMessage.
                if (bytes != null && bytes.Count() > 0)
                {
                    _onRecivedMessage?.Invoke("PipeRecivedMessage", Encoding.UTF8.GetString(bytes, 0, bytes.Length));
                }
            }
            // Reached when the server yields no frame or IsConnected turns false; an exception,
            // including one thrown by the callback, skips this and reports PipeReadFail.
            _onRecivedMessage?.Invoke("PileLostConnection", "PileLostConnection");
        }
        catch (Exception ex)
        {
            _onRecivedMessage?.Invoke("PipeReadFail", ex.Message);
        }
    }
    public void Send(string message)
    {
        byte[] bytes = MessageConvert.PackeBytes(message);
        // Needs the pipe connected by a successful Start; before that _client is null.
        _client.Write(bytes, 0, bytes.Length);
    }
}
