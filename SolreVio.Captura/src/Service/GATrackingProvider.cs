/*
 * Reports named app actions by building a tracking URL and handing it to a separate executable
 * started on a background task. The constructor reads the Edition and Tracking_Url settings once
 * from the executable's configuration file. RequestGAFunction checks both on every call and, if
 * either is null or empty, only writes a trace line. Otherwise it adds the current culture,
 * edition, display version and escaped function name to the URL, and RequestUrl starts the process
 * with that URL as its argument. Failures are traced rather than thrown, so callers never wait on
 * the outcome or see it.
 */
using System;
using System.Configuration;
using SolreVio.Common;
using NGettext.Wpf;
using System.Diagnostics;
using System.Threading.Tasks;
using System.Windows;

namespace SolreVio.Captura.Service
{
    class GATrackingProvider
    {
        public string Edition { get; }
        public string TrackingURL { get; }
        public string AppName { get; }
        /// <summary>
        /// Computed once per instance from the version of Application.ResourceAssembly and
        /// formatted by AppUtil.GetDisplayVersion.
        /// </summary>
        public string AppVersion { get; } = AppUtil.GetDisplayVersion(Application.ResourceAssembly.GetName().Version);

        public GATrackingProvider(string appName)
        {
            // ConfigurationUserLevel.None opens the application-level config file rather than a
            // per-user one; a missing key yields null through the ?. below instead of throwing.
            var config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None); // load the config file
            Edition = config.AppSettings.Settings["Edition"]?.Value;
            TrackingURL = config.AppSettings.Settings["Tracking_Url"]?.Value;
            AppName = appName;
        }

        internal void RequestGAFunction(string function)
        {
            // The task is neither kept nor awaited, so the caller returns at once while the URL is
            // built and the process is started in the background.
            Task.Factory.StartNew(() =>
            {
                if (string.IsNullOrEmpty(Edition) || string.IsNullOrEmpty(TrackingURL))
                {
                    Trace.WriteLine(
                        $"{DateTime.UtcNow:yyyy-MM-dd HH:mm:ss.fff} Tracking Failed, URL is Empty.");
                }
                else
                {
                    // Only the function name is escaped, and null becomes empty: "Start Record" is
                    // sent as mt_func=Start%20Record, so spaces or ampersands cannot split the
                    // query.
                    string trackingUrl = $"{TrackingURL}/{AppName}/function.html?mt_lang={ChangeCultureCommand.CultureShort}&mt_edition={Edition}&mt_ver={AppVersion}&mt_func={Uri.EscapeDataString(function ?? string.Empty)}";
                    Trace.WriteLine($"{DateTime.UtcNow:yyyy-MM-dd HH:mm:ss.fff} Tracking url:{trackingUrl}");
                    RequestUrl(trackingUrl);
                }
            });
        }

        private void RequestUrl(string trackingUrl)
        {
            try
            {
                // With UseShellExecute false, experience.exe is looked up by file name alone and
                // started without a window; it is not waited for, and disposing the Process object
                // does not stop it.
                using (var process = new Process())
                {
                    process.StartInfo.UseShellExecute = false;
                    process.StartInfo.FileName = "experience.exe";
                    process.StartInfo.CreateNoWindow = true;
                    process.StartInfo.Arguments = trackingUrl;

                    var result = process.Start();
                    if (!result)
                    {
                        Trace.WriteLine($"{DateTime.UtcNow:yyyy-MM-dd HH:mm:ss.fff} Start experience.exe process failed.");
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from Start, such as a missing executable, is written as a trace
                // error and swallowed.
                Trace.TraceError($"{DateTime.UtcNow:yyyy-MM-dd HH:mm:ss.fff} {ex}");
            }
        }


    }
}
