/*
 * Drives one recording in the external recorder through a PipelineClient: Start launches and
 * connects, then sends a Start request with the options as JSON, and Pause, Resume and
 * CompleteRecode send their own requests. Client events come back through OnPipelineEvent, which
 * turns transport failures and the recorder's JSON replies into the three constructor callbacks.
 * Once RecordingComplete arrives, _isRecordingComplete silences the failure reports that the
 * expected process exit and pipe close would raise, and Dispose then kills the process. The
 * callbacks run on the client's background threads.
 */
using Newtonsoft.Json;

namespace SolreVio.ScreenRecorder.Services.RecorderCommunication;

class PipelineRecorderService : IDisposable
{
    private PipelineClient _pipelineClient;
    /// <summary>
    /// Guards KillRecording so the process is stopped at most once.
    /// </summary>
    private bool _isKillRecording = false;
    /// <summary>
    /// Set when RecordingComplete arrives; after that, exit, lost-connection, read-failure and
    /// RecordingFailed events are no longer reported.
    /// </summary>
    private bool _isRecordingComplete = false;
    private Action<RecordingCompleteEventArgs> _recordingCompleteEvent;//录制完成事件
    private Action<RecordingStatusEventArgs> _recordingStatusEvent;//录制状态改变事件
    private Action<RecordingFailedEventArgs> _recordingFailedEvent;//录制失败事件
    public PipelineRecorderService(Action<RecordingStatusEventArgs> recordingStatusEvent, Action<RecordingCompleteEventArgs> recordingCompleteEvent, Action<RecordingFailedEventArgs> recordingFailedEvent)
    {
        _recordingCompleteEvent = recordingCompleteEvent;
        _recordingStatusEvent = recordingStatusEvent;
        _recordingFailedEvent = recordingFailedEvent;

        _pipelineClient = new PipelineClient(OnPipelineEvent);
    }
    #region Main Api
    public void Start(PipelineRecordingOptions recordingOptions)
    {
        // If launching or connecting fails, the client has already raised ProcessStartFail or
        // ConnectPipeFail, so no request is sent.
        if (_pipelineClient.Start())
        {
            StartRecode(recordingOptions);
        }
    }
    private void StartRecode(PipelineRecordingOptions recordingOptions)
    {
        try
        {
            ApiMessageRequest request = new ApiMessageRequest { Command = CommandTypes.Start, Request = JsonConvert.SerializeObject(recordingOptions) };
            _pipelineClient.Send(JsonConvert.SerializeObject(request));
        }
        catch (Exception ex)
        {
            // Send errors such as a broken pipe become a failure callback prefixed with the step,
            // e.g. "StartRecode Fail:" then the exception text; FilePath is left unset.
            _recordingFailedEvent?.Invoke(new RecordingFailedEventArgs { Error = $"StartRecode Fail:{ex.Message}" });
        }
    }
    public void Pause()
    {
        PauseRecode();
    }
    private void PauseRecode()
    {
        try
        {
            ApiMessageRequest request = new ApiMessageRequest { Command = CommandTypes.Pause, Request = string.Empty };
            _pipelineClient.Send(JsonConvert.SerializeObject(request));
        }
        catch (Exception ex)
        {
            _recordingFailedEvent?.Invoke(new RecordingFailedEventArgs { Error = $"PauseRecode Fail:{ex.Message}" });
        }
    }
    public void Resume()
    {
        ResumeRecode();
    }
    private void ResumeRecode()
    {
        try
        {
            ApiMessageRequest request = new ApiMessageRequest { Command = CommandTypes.Resume, Request = string.Empty };
            _pipelineClient.Send(JsonConvert.SerializeObject(request));
        }
        catch (Exception ex)
        {
            _recordingFailedEvent?.Invoke(new RecordingFailedEventArgs { Error = $"ResumeRecode Fail:{ex.Message}" });
        }
    }
    public void CompleteRecode()
    {
        #region MyRegion
        // Only asks the recorder to stop; the finished file arrives later as a RecordingComplete
        // reply.
        StopRecode();
        #endregion
    }
    public void KillRecording()
    {
        // Callbacks are cleared first, so nothing raised during or after the kill reaches the
        // caller, including the ProcessExit the kill itself causes.
        _recordingCompleteEvent = null;
        _recordingStatusEvent = null;
        _recordingFailedEvent = null;

        if (!_isKillRecording)
        {
            // Double-checked under a static lock shared by every instance, so concurrent calls
            // stop the client only once.
            lock (_lockObject)
            {
                if (!_isKillRecording)
                {
                    _isKillRecording = true;
                    _pipelineClient?.Stop();
                }
            }

        }
    }
    private void StopRecode()
    {
        try
        {
            ApiMessageRequest request = new ApiMessageRequest { Command = CommandTypes.Stop, Request = string.Empty };
            _pipelineClient.Send(JsonConvert.SerializeObject(request));
        }
        catch (Exception ex)
        {
            _recordingFailedEvent?.Invoke(new RecordingFailedEventArgs { Error = $"StopRecode Fail:{ex.Message}" });
        }
    }

    #endregion

    #region Pipeline Event
    private void OnPipelineEvent(string command, string message)
    {
        switch (command)
        {
            // These names must match the strings PipelineClient passes to its callback; any other
            // name, such as ProcessKillFail, is ignored.
            case "ProcessStartFail":
                OnProcessStartFail(message);
                break;
            case "ConnectPipeFail":
                OnConnectPipeFail(message);
                break;
            case "PipeReadFail":
                OnPipeReadFail(message);
                break;
            case "ProcessExit":
                OnProcessExit(message);
                break;
            case "PileLostConnection":
                OnPileLostConnection(message);
                break;
            case "PipeRecivedMessage":
                OnPipeRecivedMessage(message);
                break;
        }
    }
    private void OnProcessStartFail(string message)
    {
        _recordingFailedEvent?.Invoke(new RecordingFailedEventArgs { Error = message });
    }
    private void OnConnectPipeFail(string message)
    {
        _recordingFailedEvent?.Invoke(new RecordingFailedEventArgs { Error = message });
    }
    private void OnPipeReadFail(string message)
    {
        if (!_isRecordingComplete)
        {
            _recordingFailedEvent?.Invoke(new RecordingFailedEventArgs { Error = message });
        }
    }
    private void OnProcessExit(string message)
    {
        if (!_isRecordingComplete)//录制完成之后会退出进程
        {
            _recordingFailedEvent?.Invoke(new RecordingFailedEventArgs { Error = message });
        }
    }
    private void OnPileLostConnection(string message)
    {
        if (!_isRecordingComplete)//录制完成之后管道会断开
        {
            _recordingFailedEvent?.Invoke(new RecordingFailedEventArgs { Error = message });
        }
    }
    private void OnPipeRecivedMessage(string message)
    {
        // A malformed reply throws here; since this runs inside the client's read loop, reading
        // ends and the error is reported as PipeReadFail.
        var resp = JsonConvert.DeserializeObject<ApiMessageResponse>(message);
        if (resp == null) { return; }
        switch (resp.Command)
        {
            case "RecordingComplete":
                OnRecordingComplete(resp.Response);
                break;
            case "StatusChanged":
                OnStatusChanged(resp.Response);
                break;
            case "RecordingFailed":
                OnRecordingFailed(resp.Response);
                break;
        }
    }
    private void OnRecordingComplete(string response)
    {
        // Set before the callback so the process exit and pipe close that follow completion are
        // not reported as failures.
        _isRecordingComplete = true;
        try
        {
            var recordingCompleteEventArgs = JsonConvert.DeserializeObject<RecordingCompleteEventArgs>(response);
            _recordingCompleteEvent?.Invoke(recordingCompleteEventArgs);
        }
        catch (Exception ex)
        {
            _recordingFailedEvent?.Invoke(new RecordingFailedEventArgs { Error = ex.ToString() });
        }
        // Kills the recorder once the result is handed over; with callbacks cleared, any later
        // events are dropped.
        Dispose();
    }
    private void OnStatusChanged(string response)
    {
        // Status changes are passed on even after completion, unlike failure messages.
        try
        {
            var recordingStatusEventArgs = JsonConvert.DeserializeObject<RecordingStatusEventArgs>(response);
            _recordingStatusEvent?.Invoke(recordingStatusEventArgs);
        }
        catch (Exception ex)
        {
            _recordingFailedEvent?.Invoke(new RecordingFailedEventArgs { Error = ex.ToString() });
        }
    }
    private void OnRecordingFailed(string response)
    {
        if (!_isRecordingComplete)
        {
            try
            {
                var recordingFailedEventArgs = JsonConvert.DeserializeObject<RecordingFailedEventArgs>(response);
                _recordingFailedEvent?.Invoke(recordingFailedEventArgs);
            }
            catch (Exception ex)
            {
                _recordingFailedEvent?.Invoke(new RecordingFailedEventArgs { Error = ex.ToString() });
            }
        }
    }
    #endregion
    #region Dispose
    public void Dispose()
    {
        KillRecording();
    }
    static object _lockObject = new object();
    #endregion
}
