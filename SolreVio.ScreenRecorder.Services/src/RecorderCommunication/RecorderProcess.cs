/*
 * Wraps the recorder executable bundled under the application's base directory: Run starts it
 * hidden, without the shell and with its own folder as working directory, and WaitForExit and Kill
 * act on that started process, so Run must come first.
 */
using SolreVio.Common.Utils;
using System.Diagnostics;

namespace SolreVio.ScreenRecorder.Services.RecorderCommunication;

class RecorderProcess
{
    private string _screenRecorderPath;
    private Process _process;
    private string _arguments;
    public RecorderProcess(string arguments)
    {
        _arguments = arguments;
        _screenRecorderPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Plugs/ScreenRecorder/TalroRex/TalroRex.exe");
    }
    public void Run()
    {
        _process = new Process();
        _process.StartInfo.FileName = _screenRecorderPath;
        _process.StartInfo.WorkingDirectory = Path.GetDirectoryName(_screenRecorderPath);
        _process.StartInfo.Arguments = _arguments;
        _process.StartInfo.UseShellExecute = false;
        _process.StartInfo.CreateNoWindow = true;
        ProcessUtil.StartChildProcess(_process);
    }

    public async Task WaitForExit()
    {
        await _process.WaitForExitAsync();
    }
    public void Kill()
    {
        _process?.Kill();
    }
}
