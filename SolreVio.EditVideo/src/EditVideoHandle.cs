/*
 * Brings the MovieMaker program to the front, starts it, or opens its web page. A non-null
 * install-path lookup counts as installed; an already running process is then reused before a new
 * one is launched, and a null result falls through to the browser.
 */
using SolreVio.Core.Wpf;
using SolreVio.Core.Wpf.Utils;
using SolreVio.LogService.Interfaces;
using CommunityToolkit.Mvvm.DependencyInjection;
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace SolreVio.EditVideo;

class EditVideoHandle
{
    static readonly ILoggerService Logger = Ioc.Default.GetService<ILogFactoryService>().GetLogger(typeof(EditVideoHandle));
    public static void OpenMovieMaker()
    {
        Logger.Info("open movie maker begin.");
        var regPath = AppUtil.ProgramInstalled("{MT-39B9213B-B182-41FB-B149-CD1016372F9C}_is1", "SolreVio MovieMaker");
        if (regPath != null)
        {
            var processes = Process.GetProcessesByName("SolreVio MovieMaker");
            if (processes.Any())
            {
                // Processes are matched by name without the .exe extension, and only the first
                // match's main window is activated.
                UnsafeMethodNative.SwitchToThisWindow(processes.First().MainWindowHandle, true);
            }
            else
            {
                // The looked-up path is used as a prefix with no separator added, so it must
                // already end in a backslash for this executable path to be valid.
                var filePath = $"{regPath}bin\\SolreVio MovieMaker.exe";
                if (File.Exists(filePath))
                {
                    // The working directory is set to the executable's folder, so relative paths
                    // the program opens resolve beside it.
                    Process process = new()
                    {
                        StartInfo = new ProcessStartInfo
                        {
                            FileName = filePath,
                            UseShellExecute = false,
                            WindowStyle = ProcessWindowStyle.Normal,
                            WorkingDirectory = Path.GetDirectoryName(filePath)
                        }
                    };
                    process.Start();
                }
            }

            Logger.Info("open movie maker success.");
        }
        else
        {
            Logger.Info("movie maker is not installed.");
            NetworkUtil.ProcessStartUrl("https://moviemaker.example/");
        }
    }
}
