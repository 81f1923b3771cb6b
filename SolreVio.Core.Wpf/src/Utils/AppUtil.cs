using System;
using System.Linq;
using Microsoft.Win32;

namespace SolreVio.Core.Wpf.Utils
{
    public static class AppUtil
    {
        private const string UninstallKeyPath = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall";

        /// <summary>
        /// Install folder of a program, read from its uninstall entry in the registry (the entry
        /// named uninstallKey, or else the entry whose DisplayName is name); null when it is not
        /// installed.
        /// </summary>
        public static object ProgramInstalled(string uninstallKey, string name)
        {
            if (!OperatingSystem.IsWindows())
            {
                return null;
            }

            foreach (var hive in new[] { RegistryHive.LocalMachine, RegistryHive.CurrentUser })
            {
                foreach (var view in new[] { RegistryView.Registry64, RegistryView.Registry32 })
                {
                    using var baseKey = RegistryKey.OpenBaseKey(hive, view);
                    using var uninstall = baseKey.OpenSubKey(UninstallKeyPath);
                    if (uninstall == null)
                    {
                        continue;
                    }

                    using (var entry = uninstall.OpenSubKey(uninstallKey))
                    {
                        var location = entry?.GetValue("InstallLocation");
                        if (location != null)
                        {
                            return location;
                        }
                    }

                    foreach (var subKeyName in uninstall.GetSubKeyNames())
                    {
                        using var entry = uninstall.OpenSubKey(subKeyName);
                        if (string.Equals(entry?.GetValue("DisplayName") as string, name, StringComparison.OrdinalIgnoreCase))
                        {
                            var location = entry.GetValue("InstallLocation");
                            if (location != null)
                            {
                                return location;
                            }
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// True when one of the application's open windows has this name, as its Name or as its
        /// type name.
        /// </summary>
        public static bool FindOpenWindowByName(string name)
        {
            var application = System.Windows.Application.Current;
            if (application == null)
            {
                return false;
            }

            return application.Windows.Cast<System.Windows.Window>()
                .Any(w => w.Name == name || w.GetType().Name == name);
        }
    }
}
