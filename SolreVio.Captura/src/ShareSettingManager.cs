/*
 * Keeps one lazily created instance holding cache and output paths, which it writes to or reads
 * from a JSON file given by path; the bootstrapper loads it from the shared-settings switch.
 */
using System.Windows;
using Newtonsoft.Json;


using System;
using System.IO;
using System.Diagnostics;

namespace SolreVio.Captura
{
    public class ShareSettingManager
    {
        static ShareSettingManager _shareSettingManager;

        [JsonIgnore]
        public static ShareSettingManager ShareSettingManagerinstance
        {
            get
            {
                if (_shareSettingManager == null)
                    _shareSettingManager = new ShareSettingManager();
                return _shareSettingManager;
            }
        }
        public string CachePath { get; set; }

        public string OutPutPath { get; set; }

        public string DefaultOutPutPath { get; set; }

        public void SaveShareSettings(string settingPath)
        {
            if (string.IsNullOrWhiteSpace(settingPath)) return;
            try
            {
                // Write errors are only traced, so callers get no signal that the file was not
                // saved.
                var json = JsonConvert.SerializeObject(this);
                File.WriteAllText(settingPath, json);
                Trace.TraceInformation($"{DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff")} Save InteropSetting>>{settingPath}");
            }
            catch (Exception ex)
            {
                Trace.TraceError($"{DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff")} Save Settings Failed {ex}");
            }
        }

        public void LoadShareSettings(string settingPath)
        {
            if (string.IsNullOrWhiteSpace(settingPath)) return;
            try
            {
                if (File.Exists(settingPath))
                {
                    var json = File.ReadAllText(settingPath);
                    // PopulateObject fills this existing instance, so properties missing from the
                    // file keep their current values. A missing file or a blank path leaves
                    // everything unchanged, and read or parse errors are traced rather than
                    // thrown.
                    JsonConvert.PopulateObject(json, this);
                }
            }
            catch (Exception ex)
            {
                Trace.TraceError($"{DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff")} Load Interop Settings Failed { ex}");
            }
        }

    }
}
