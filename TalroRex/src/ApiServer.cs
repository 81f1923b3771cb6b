using System;
using System.Threading.Tasks;
using Newtonsoft.Json;
using ScreenRecorderLib;

namespace TalroRex
{
    /// <summary>
    /// Connects the pipe to the recorder service: incoming commands drive the recorder, and
    /// recorder events go back out as responses.
    /// </summary>
    internal class ApiServer
    {
        private PipelineServer _pipelineServer;
        private ScreenRecorderService _recorderService;

        public ApiServer(string pipelineName, string logFilePath = "")
        {
            _recorderService = new ScreenRecorderService(logFilePath);
            _recorderService.OnRecordingComplete = OnRecordingComplete;
            _recorderService.OnRecordingFailed = OnRecordingFailed;
            _recorderService.OnStatusChanged = OnStatusChanged;
            _pipelineServer = new PipelineServer(pipelineName, OnApiMessage);
        }


        public async Task Run()
        {
            await _pipelineServer.Run();
        }

        /// <summary>
        /// A null message or an unknown command is ignored without any reply.
        /// </summary>
        private void OnApiMessage(ApiMessageRequest message)
        {
            if (message == null) return;
            if (message.Command == CommandTypes.Start)
            {
                OnRecivedStartCommand(message);
            }
            else if (message.Command == CommandTypes.Pause)
            {
                OnRecivedPauseCommand(message);
            }
            else if (message.Command == CommandTypes.Resume)
            {
                OnRecivedResumeCommand(message);
            }
            else if (message.Command == CommandTypes.Stop)
            {
                OnRecivedStopCommand(message);
            }
        }
        /// <summary>
        /// A Request that fails to deserialize, or a recorder that fails to start, is reported to
        /// the client as RecordingFailed instead of ending the read loop.
        /// </summary>
        private void OnRecivedStartCommand(ApiMessageRequest message)
        {
            try
            {
                var options = JsonConvert.DeserializeObject<ScreenRecordingOptions>(message.Request);
                _recorderService.StartRecorder(options);
            }
            catch (Exception ex)
            {
                // The exception message becomes the failure text, with an empty second argument.
                OnRecordingFailed(message, new RecordingFailedEventArgs(ex.Message, ""));
            }
        }
        private void OnRecivedPauseCommand(ApiMessageRequest message)
        {
            _recorderService?.PauseRecorder();
        }
        private void OnRecivedResumeCommand(ApiMessageRequest message)
        {
            _recorderService?.ResumeRecorder();
        }
        private void OnRecivedStopCommand(ApiMessageRequest message)
        {
            _recorderService?.StopRecorder();
        }

        /// <summary>
        /// Recorder events can arrive on a different thread from the read loop, so Send may run
        /// alongside a read on the same pipe.
        /// </summary>
        private void OnRecordingComplete(object sender, RecordingCompleteEventArgs e)
        {
            var response = new ApiMessageResponse()
            {
                Command = RecordCommandTypes.RecordingComplete,
                Response = e==null?"": JsonConvert.SerializeObject(e)
            };
            _pipelineServer.Send(response);
        }

        private void OnRecordingFailed(object sender, RecordingFailedEventArgs e)
        {
            var response = new ApiMessageResponse()
            {
                Command = RecordCommandTypes.RecordingFailed,
                Response = e == null ? "" : JsonConvert.SerializeObject(e)
            };
            _pipelineServer.Send(response);
        }
        private void OnStatusChanged(object sender, RecordingStatusEventArgs e)
        {
            var response = new ApiMessageResponse()
            {
                Command = RecordCommandTypes.StatusChanged,
                Response = e == null ? "" : JsonConvert.SerializeObject(e)
            };
            _pipelineServer.Send(response);
        }
    }
}
