/*
 * Owns every settings model and persists them all as one JSON file. The constructor applies
 * defaults, sets the record-list path and creates the hotkey model; Load then either writes a
 * fresh file or overlays the saved values on the current objects. The static constructor sets
 * global Json.NET defaults: indented output, nulls omitted, and enums written and read only as
 * names. Save serializes the whole object with its top-level properties sorted by name. Theme
 * changes update both the Material Design palette and the application's last merged resource
 * dictionary.
 */
using MaterialDesignThemes.Wpf;
using SolreVio.Captura.CapturaBase;
using SolreVio.Captura.Dialogs;
using SolreVio.Captura.Models.Settings;
using SolreVio.Captura.Properties;
using SolreVio.Captura.Service;
using SolreVio.Captura.ViewModels.SolreVioRecorder;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using Stylet;
using Stylet.Logging;
using StyletIoC;
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Shell;
using SyncUITheme = MaterialDesignThemes.Wpf.Theme;

namespace SolreVio.Captura.Models
{
    public class SettingsManager
    {
        private static readonly ILogger logger = LogManager.GetLogger(typeof(CapturaBootstrapper));

        private IContainer _container;

        static SettingsManager()
        {
            // These defaults apply to every JsonConvert call in the process that passes no
            // settings of its own, not only to calls made in this class.
            JsonConvert.DefaultSettings = () =>
            {
                var settings = new JsonSerializerSettings();

                settings.Formatting = Formatting.Indented;
                settings.NullValueHandling = NullValueHandling.Ignore;
                // With AllowIntegerValues false, an enum saved as a number fails to read, and Load
                // then returns false.
                settings.Converters = new[]
                    {
                        new StringEnumConverter
                        {
                            AllowIntegerValues = false,
                        }
                    };

                return settings;
            };
        }

        public string TryShareSettingFilePath { get; set; }

        public string OutPutFolder { get; private set; }

        public string RecordListPath { get; private set; }

        public string CacheBasicPath { get; private set; }

        public VideoSettingModel VideoSettings { get; } = new VideoSettingModel();

        public AudioSettingModel AudioSettings { get; } = new AudioSettingModel();

        public MouseSettingModel MouseSettings { get; } = new MouseSettingModel();

        public RecordingSettingModel RecordingSettings { get; } = new RecordingSettingModel();

        public MainPanelSettingModel MainPanelSettings { get; } = new MainPanelSettingModel();

        public HotkeySettingModel HotkeySettings { get; private set; }

        [JsonProperty]
        public BaseTheme Theme { get; private set; }

        /// <summary>
        /// Resolved from the container on every access.
        /// </summary>
        public IWindowManager WindowManager => _container.Get<IWindowManager>();

        public SettingsManager(IContainer container)
        {
            _container = container;

            // Defaults are applied before the hotkey model exists, so SetDefaultSettingsValue
            // never touches hotkeys.
            SetDefaultSettingsValue();
            SetDefaultRecordListPath();
            HotkeySettings = new HotkeySettingModel(_container);
        }

        /// <summary>
        /// Resets the output folder, theme and every model except hotkeys; the record-list and
        /// cache paths are not changed.
        /// </summary>
        public void SetDefaultSettingsValue()
        {
            SetDefaultOutPutFolder();
            Theme = BaseTheme.Dark;
            VideoSettings.SetDefaultSettings();
            AudioSettings.SetDefaultSetting();
            MouseSettings.SetDefaultSettings();
            RecordingSettings.SetDefaultSetting();
            MainPanelSettings.SetDefaultSettings();
        }

        public void SetDefaultOutPutFolder()
        {
            // A shared default path takes priority. Otherwise the folder is "SolreVio Screen
            // Recorder" under the user's Documents folder.
            string path = ShareSettingManager.ShareSettingManagerinstance.DefaultOutPutPath;
            if (string.IsNullOrEmpty(path))
                path = 
                    Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal, Environment.SpecialFolderOption.Create), 
                    "SolreVio Screen Recorder" 
                    );
            SetOutPutFolder(path);
        }

        public void SetOutPutFolder(string outPutFolder)
        {
            // Blank or whitespace input is ignored and the current folder is kept.
            if (string.IsNullOrWhiteSpace(outPutFolder))
                return;

            try
            {
                // The property is assigned before the directory is created, so if creation throws,
                // the error is only logged and OutPutFolder still holds the new path.
                this.OutPutFolder = outPutFolder;
                PathProvider.CreateDirectoryIfNeedful(outPutFolder);
            }
            catch (Exception ex)
            {
                logger.Error(ex);
            }
        }
        
        /// <summary>
        /// Any value other than "light" in any letter case falls back to dark, e.g. "Light" selects
        /// light while "blue" or "" select dark; a null value throws at ToUpper.
        /// </summary>
        public void SetTheme(string value)
        {
            ResourceDictionary theme = new ResourceDictionary() { Source = new Uri("Themes/Dark.xaml", UriKind.Relative) };

            IBaseTheme baseTheme = SyncUITheme.Dark;
            switch (value.ToUpper())
            {
                case "LIGHT":
                    Theme = BaseTheme.Light;
                    baseTheme = SyncUITheme.Light;
                    theme = new ResourceDictionary() { Source = new Uri("Themes/Light.xaml", UriKind.Relative) };
                    break;
                case "DARK":
                    Theme = BaseTheme.Dark;
                    break;
                default:
                    Theme = BaseTheme.Dark;
                    break;
            }

            ModifyTheme(materialTheme => materialTheme.SetBaseTheme(baseTheme));

            // The last merged dictionary is taken to be the current theme and is replaced, so
            // theme dictionaries must stay last and the collection must not be empty.
            Application.Current.Resources.MergedDictionaries.RemoveAt(Application.Current.Resources.MergedDictionaries.Count - 1);
            Application.Current.Resources.MergedDictionaries.Add(theme);
        }

        /// <summary>
        /// Sets the cache root and derives the record-list folder as its "Data" subfolder, creating
        /// both; on error, paths already assigned keep their new values and the error is logged.
        /// </summary>
        public void SetCacheBasicPath(string value)
        {
            if (string.IsNullOrWhiteSpace(value))
                return;

            try
            {
                this.CacheBasicPath = value;
                PathProvider.CreateDirectoryIfNeedful(CacheBasicPath);
                RecordListPath = Path.Combine(CacheBasicPath, "Data");
                PathProvider.CreateDirectoryIfNeedful(RecordListPath);
            }
            catch (Exception ex)
            {
                logger.Error(ex);
            }
        }

        /// <summary>
        /// Returns false on any exception, including read and parse errors. With no settings file,
        /// it fills an empty hotkey list with the defaults and writes a new file; otherwise it
        /// clears the hotkeys first so that saved entries replace the list instead of being
        /// appended to it.
        /// </summary>
        public bool Load()
        {
            try
            {
                if (!File.Exists(PathProvider.GetSettingsFile()))
                {
                    if (HotkeySettings?.Hotkeys?.Count == 0)
                        HotkeySettings.Reset();

                    Save();
                }
                else
                {
                    HotkeySettings.ClearHotKeys();
                    var s = File.ReadAllText(PathProvider.GetSettingsFile());

                    // PopulateObject overlays the JSON onto this instance and its existing nested
                    // models, so values missing from the file keep their defaults.
                    JsonConvert.PopulateObject(s, this);

                    // Filter for 30fps
                    if (VideoSettings.FrameRate > 25 && ScopeLimitUtil.GetInstance.IsMoreThan2K)
                    {
                        VideoSettings.FrameRate = 25;
                    }
                }

                return true;
            }
            catch
            {
                return false;
            }
        }

        public void Save()
        {
            // The work runs on a thread-pool task but is waited on at once, so Save still blocks
            // the caller until the file is written; errors are logged and not rethrown.
            Task saveTask = Task.Factory.StartNew(() =>
            {
                try
                {
                    // Top-level properties are sorted by name so the file keeps a stable order;
                    // nested objects are not re-sorted.
                    var oCols = JObject.FromObject(this)
                        .Properties()
                        .OrderBy(J => J.Name);

                    // Cast<object>().ToArray() makes the properties pass as the params content of
                    // the JObject constructor.
                    var o = new JObject(oCols.Cast<object>().ToArray());

                    File.WriteAllText(PathProvider.GetSettingsFile(), o.ToString());
                }
                catch (Exception ex)
                {
                    logger.Error(ex);
                }
            });

            saveTask.Wait();
            saveTask.Dispose();
        }

        /// <summary>
        /// Points the record list at a "Data" folder under PathProvider.CachePath;
        /// SetCacheBasicPath can move it later.
        /// </summary>
        private void SetDefaultRecordListPath()
        {
            string cacheRecordListPath = Path.Combine(PathProvider.CachePath, "Data");

            try
            {
                this.RecordListPath = cacheRecordListPath;
                PathProvider.CreateDirectoryIfNeedful(RecordListPath);
            }
            catch (Exception ex)
            {
                logger.Error(ex);
            }
        }

        /// <summary>
        /// Reads the current Material Design theme, lets the action change it, then sets it back so
        /// the change is applied.
        /// </summary>
        private void ModifyTheme(Action<ITheme> modificationAction)
        {
            PaletteHelper paletteHelper = new PaletteHelper();
            ITheme theme = paletteHelper.GetTheme();

            modificationAction?.Invoke(theme);

            paletteHelper.SetTheme(theme);
        }
    }
}
