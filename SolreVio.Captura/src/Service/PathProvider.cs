/*
 * Holds the app's file locations. The static constructor sets a translated default app name and a
 * cache root under the local application data folder, which SetCachePath can later replace.
 * GetSettingsFile and GetLogPath build subfolders of whatever the cache root is when they are
 * called and create those folders on demand, so a SetCachePath call must come first if it is meant
 * to affect them.
 */
using SolreVio.Common.UAC.FolderPicker;
using NGettext.Wpf;
using Stylet;
using System;
using System.IO;

namespace SolreVio.Captura.Service
{
    public static class PathProvider
    {
        /// <summary>
        /// Assigned from the translation catalog during type initialization, so it uses whatever
        /// language is active when the class is first touched.
        /// </summary>
        public static string DefaultAppName;

        static PathProvider()
        {
            DefaultAppName = Translation._("SolreVio Screen Recorder");
            // SpecialFolderOption.Create makes sure the local app data folder exists; the named
            // subfolder under it is not created here.
            CachePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), "SolreVio Screen Recorder");
        }

        public static string CachePath { get; private set; }

        /// <summary>
        /// Local time as year, month, day, underscore, then 24-hour hours, minutes and seconds; two
        /// calls within the same second return the same name.
        /// </summary>
        public static string DefaultFileName => DateTime.Now.ToString("yyyyMMdd_HHmmss");
        public static string DefaultSettingsFile => "Settings.json";
        public static string DefaultRecordingDataFile => "RecordList.json";

        public static void SetCachePath(string value)
        {
            // Null, empty or whitespace input is ignored and the previous root is kept.
            if (String.IsNullOrWhiteSpace(value))
                return;

            CachePath = value;
        }

        public static void CreateDirectoryIfNeedful(string directoryPath)
        {
            if (string.IsNullOrEmpty(directoryPath))
                throw new ArgumentNullException("directoryPath");

            try
            {
                if (!Directory.Exists(directoryPath))
                    Directory.CreateDirectory(directoryPath);
            }
            catch (UnauthorizedAccessException e)
            {
                throw e;
            }
        }

        public static string GetSettingsFile()
        {
            // The result has the form CachePath\Settings\Settings.json.
            var settingPath = Path.Combine(CachePath, "Settings");
            CreateDirectoryIfNeedful(settingPath);
            return Path.Combine(settingPath, DefaultSettingsFile);
        }

        public static string GetLogPath()
        {
            var logPath = Path.Combine(CachePath, "Log");
            CreateDirectoryIfNeedful(logPath);
            return logPath;
        }
    }
}
