using System.Management;

namespace SolreVio.FFmpegService.Tools;

/// <summary>
/// Reads the graphics card maker through WMI (Windows only).
/// </summary>
internal class GetSystemOrHardwareInfo
{
    public GetSystemOrHardwareInfo()
    {
    }

    /// <summary>
    /// "INTEL", "AMD" or "NVIDIA" for the first video controller whose name holds one of them;
    /// "" when there is none, off Windows, or when WMI cannot be read.
    /// </summary>
    public static string GetGraphicsCardInfo()
    {
        if (!OperatingSystem.IsWindows())
        {
            return string.Empty;
        }

        try
        {
            using var searcher = new ManagementObjectSearcher("SELECT Name FROM Win32_VideoController");
            foreach (var controller in searcher.Get())
            {
                var name = controller["Name"]?.ToString()?.ToUpperInvariant() ?? string.Empty;
                foreach (var maker in new[] { "NVIDIA", "AMD", "INTEL" })
                {
                    if (name.Contains(maker))
                    {
                        return maker;
                    }
                }
            }
        }
        catch (Exception)
        {
            // No WMI service or no access: no hardware encoder is chosen.
        }

        return string.Empty;
    }
}
