using System;
using System.Threading.Tasks;
using Newtonsoft.Json;
using System.IO.Pipes;
using System.Text;

namespace TalroRex
{
    internal class PipelineServer
    {
        private NamedPipeServerStream _pipeServer;
        private Action<ApiMessageRequest> OnMessage;

        public PipelineServer(string pipeName, Action<ApiMessageRequest> onMessage)
        {
            OnMessage = onMessage;
            // maxNumberOfServerInstances is 1, so only one client can connect to this pipe name at
            // a time.
            _pipeServer = new NamedPipeServerStream(pipeName, PipeDirection.InOut, 1, PipeTransmissionMode.Byte,PipeOptions.Asynchronous);
        }
        public async Task Run()
        {
            // Blocks until a client connects; Run does not return to its caller before then.
            _pipeServer.WaitForConnection();
            while (true)
            {
                var data = await MessageConvert.UnpackeBytes(_pipeServer);
                // The client has gone: Run returns and the program exits.
                if (data == null) break;
                // A payload of "null" deserializes to null, which OnApiMessage ignores.
                var message = JsonConvert.DeserializeObject<ApiMessageRequest>(Encoding.UTF8.GetString(data, 0, data.Length));
                OnMessage?.Invoke(message);
            }
        }

        public void Send(ApiMessageResponse response)
        {
            var responseBytes = MessageConvert.PackeBytes(JsonConvert.SerializeObject(response));
            // Writes one whole packet per call, using the same length-prefixed framing as the
            // incoming messages.
            _pipeServer.Write(responseBytes, 0, responseBytes.Length);
        }
    }
}
