/*
 * Answers whether a named hardware type is available by looking it up in a static list that is
 * filled lazily. The first lookup on an empty list runs a detection executable from the app's
 * FFmpeg folder, passing a file path in the cache folder. It then parses that file into HardType
 * entries. Until the list holds at least one entry, every lookup repeats this.
 */
using CommunityToolkit.Mvvm.DependencyInjection;
using SolreVio.Common.BaseType;
using SolreVio.Common.Helpers;
using SolreVio.ConfigService.Interfaces;
using SolreVio.Models.Configs;

namespace SolreVio.FFmpegService.Tools;

public class FFmpegHardwareCodeUtil
{
    private static readonly string HardwareInfoFile = "ffmpeg_hardware_info.txt";

    private static readonly string FfmpegHardwareInfoExe = "SolreVio_DETECTION_GPU.exe";

    private static readonly List<HardType> HardwareTypes = new();

    public static HardType GetHardType(string type)
    {
        if (string.IsNullOrEmpty(type))
            return null;
        // Returns null for an empty type, a failed initialization, or when no entry's Type equals
        // type exactly, which is case-sensitive.
        if (!HardwareTypes.Any() && !Initialize())
            return null;
        return HardwareTypes.FirstOrDefault(x => x.Type == type);
    }

    /// <summary>
    /// A missing config, cache folder or root path gives false and leaves the list untouched, as
    /// does any exception.
    /// </summary>
    private static bool Initialize()
    {
        try
        {
            AppConfigModel? appConfigModel = Ioc.Default.GetService<IConfigManagerService>()?.GetAppConfigModel();
            if (appConfigModel == null)
            {
                return false;
            }

            string appOutputFolder = appConfigModel.CachePath;
            if (Directory.Exists(appOutputFolder) == false)
            {
                return false;
            }

            string hardwareInfoFilePath = Path.Combine(appOutputFolder, HardwareInfoFile);

            if (appConfigModel.AppRootPath == null) return false;
            var exePath = Path.Combine(appConfigModel.AppRootPath, "FFmpeg", FfmpegHardwareInfoExe);
            // The output path is quoted so that a cache path containing spaces stays one argument.
            SingletonBase<ProcessHelper>.Instance.Start(exePath, $"\"{hardwareInfoFilePath}\"");

            return ResolveHardwareInfo(hardwareInfoFilePath);
        }
        catch
        {
            return false;
        }
    }

    private static bool ResolveHardwareInfo(string hardwareInfoFilePath)
    {
        if (!File.Exists(hardwareInfoFilePath))
        {
            return false;
        }

        string hardwareInfoContent = File.ReadAllText(hardwareInfoFilePath);
        if (string.IsNullOrWhiteSpace(hardwareInfoContent))
        {
            return false;
        }

        // The content must be a comma-separated list of at least two entries of the form
        // name#flag. For example, "x#t,y#F" adds x with IsCanUser true and y with IsCanUser false.
        var infos = hardwareInfoContent.Split(',');

        if (infos.Length < 2)
        {
            return false;
        }

        foreach (string hardwareInfo in infos)
        {
            var hardwareInfoParts = hardwareInfo.Split('#');
            // Entries without a '#' are skipped, yet the method still returns true. For "a,b"
            // nothing is added, so the next GetHardType call runs detection again.
            if (hardwareInfoParts.Length >= 2)
            {
                var type = new HardType
                {
                    Type = hardwareInfoParts[0],
                    IsCanUser = hardwareInfoParts[1].ToLower() == "t"
                };
                HardwareTypes.Add(type);
            }
        }

        return true;
    }
}

public class HardType
{
    public bool IsCanUser { get; set; }

    public string Type { get; set; }
}
