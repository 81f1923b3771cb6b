using System.Configuration;
using Microsoft.Extensions.DependencyInjection;
using SolreVio.LogService;

namespace SolreVio.Tests.Shared;

/// <summary>
/// Setup the test projects share: the programs the code starts, linked under the names it uses (on
/// Linux "FFmpeg\ffmpeg.exe" is one file name), and the log factory registered as SolreVio.VideoConverter App does.
/// </summary>
internal static class TestSetup
{
    public static void LinkTool(string name, string target)
    {
        var link = Path.Combine(AppContext.BaseDirectory, name);
        if (!File.Exists(link))
        {
            File.CreateSymbolicLink(link, target);
        }
    }

    public static IServiceCollection AddLogFactoryAsApp(this IServiceCollection services)
    {
        return services.AddLogFactoryService(opt =>
        {
            var logDirPath = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings.Settings["LogsDirPath"].Value;
            opt.SetConfigRelativePath(logDirPath);
            opt.SetConfigPathDefault();
        });
    }
}
