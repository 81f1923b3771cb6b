/*
 * Runs the ffmpeg executable, with its path resolved against the application base directory. It
 * runs either as a CliWrap command awaited to completion or as a raw Process whose stderr lines go
 * to a callback. The overloads differ in exit-code handling. The List overload of
 * ExecuteBufferedAsync and the string overload of ExecuteAsync keep CliWrap's default validation,
 * so a nonzero exit throws. The other two return the result whatever the exit code.
 */
using System.Diagnostics;
using System.Text;
using CliWrap;
using CliWrap.Buffered;
using SolreVio.Common.Utils;
using SolreVio.LogService.Interfaces;
using CommunityToolkit.Mvvm.DependencyInjection;

namespace SolreVio.FFmpegService.Helpers;

internal class FFmpegCli
{
    private readonly string _exeAppPath;
    /// <summary>
    /// This is null when no log factory is registered, so every use goes through "?.".
    /// </summary>
    private static readonly ILoggerService Logger = Ioc.Default.GetService<ILogFactoryService>()
        ?.GetCurrentClassLogger();
    public FFmpegCli(string exeAppPath)
    {
        string appPath = AppDomain.CurrentDomain.BaseDirectory;
        // A relative exeAppPath is placed under the base directory, while an absolute one replaces
        // it, as Path.Combine does.
        _exeAppPath = Path.Combine(appPath, exeAppPath);
    }

    public async Task<BufferedCommandResult> ExecuteBufferedAsync(List<string> args,
        CancellationToken cancellationToken = default)
    {
        return await Cli.Wrap(_exeAppPath).WithArguments(args).ExecuteBufferedAsync(Encoding.UTF8, cancellationToken);
    }

    public async Task<BufferedCommandResult> ExecuteBufferedAsync(string args,
        CancellationToken cancellationToken = default)
    {
        return await Cli.Wrap(_exeAppPath).WithArguments(args).WithValidation(CommandResultValidation.None)
            .ExecuteBufferedAsync(cancellationToken);
    }

    /// <summary>
    /// Standard input is redirected so a caller can later write to it, as FFMpegService.StopProcess
    /// does with "q".
    /// </summary>
    public Process StartFFmpeg(string arguments, Action<FFmpegCallbackType, string> ffmpegAction)
    {
        var process = new Process
        {
            StartInfo =
            {
                FileName = _exeAppPath,
                Arguments = arguments,
                UseShellExecute = false,
                CreateNoWindow = true,
                RedirectStandardError = true,
                RedirectStandardInput = true
            },
            EnableRaisingEvents = true,
        };
        // Exited fires only because EnableRaisingEvents is set. The exit code reaches the callback
        // as a string.
        process.Exited += (s, y) => { ffmpegAction(FFmpegCallbackType.Exited, process.ExitCode.ToString()); };
        process.ErrorDataReceived += delegate(object _, DataReceivedEventArgs args)
        {
            // Data is null once the stream closes, and that end marker is not forwarded.
            if (args.Data != null)
            {
                ffmpegAction(FFmpegCallbackType.ProcessMessage, args.Data);
            }
        };
        ProcessUtil.StartChildProcess(process);
        // BeginErrorReadLine throws unless the process has already started, so it must stay after
        // StartChildProcess.
        process.BeginErrorReadLine();
        return process;
    }

    public async Task<CommandResult> ExecuteAsync(List<string> args,
        CancellationToken cancellationToken = default)
    {
#pragma warning disable CA1416
        var errorString = new StringBuilder();
#pragma warning restore CA1416
        var ctr = await Cli.Wrap(_exeAppPath).WithArguments(args).WithValidation(CommandResultValidation.None)
            .WithStandardErrorPipe(PipeTarget.ToStringBuilder(errorString))
            .ExecuteAsync(cancellationToken);

        // Stderr text is only logged at debug level, and a nonzero exit does not throw here.
        // Callers must check the returned exit code themselves.
        if (!string.IsNullOrEmpty(errorString.ToString()))
        {
            Logger?.Debug($"execute app:{_exeAppPath} args:{string.Join("|",args)} error:{errorString}");
        }

        return ctr;
    }

    public async Task<CommandResult> ExecuteAsync(string args,
        CancellationToken cancellationToken = default)
    {
        return await Cli.Wrap(_exeAppPath).WithArguments(args).ExecuteAsync(cancellationToken);
    }
}
