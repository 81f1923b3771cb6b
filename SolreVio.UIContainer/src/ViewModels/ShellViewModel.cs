/*
 * Hosts a set of tool screens with exactly one active at a time, and drives the window's title,
 * language menu and dialogs. The constructor merges plugin metadata into each screen, activates
 * the first screen, reads the title and the downloader flag from the exe config, and fills the
 * language list from the .mo files in the "locale" folder. Choosing a language switches the
 * culture and saves it to Language.ini in the cache folder. OpenStatus is raised while modal
 * dialogs are shown or a language is picked, and tab changes record module usage and steer away
 * from the video editor tab.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using SolreVio.Common;
using NGettext.Wpf;
using Stylet;
using VideoEditor.Model;
using VideoEditor.Bll;
using VideoEditor.Bll.Common;
using System.Configuration;

namespace SolreVio.UIContainer.ViewModels
{
    public class ShellViewModel : Conductor<IScreen>.Collection.OneActive
    {
        private IWindowManager windowManage;
        private AboutViewModel aboutViewModel;
        private SettingsViewModel settingViewModel;
        bool IsDownloader = false;
        private IEventAggregator eventAggregator;


        public ShellViewModel(List<IScreen> screens, IWindowManager manage, AboutViewModel about, SettingsViewModel setting, Stylet.Plugins plugins, IEventAggregator _eventAggregator)
        {
            windowManage = manage;
            aboutViewModel = about;
            settingViewModel = setting;
            eventAggregator = _eventAggregator;

            // GetDirectoryName strips the trailing separator of the base directory, e.g. "C:\App\"
            // becomes "C:\App", before the image paths are combined with it.
            var appDomain = Path.GetDirectoryName(AppDomain.CurrentDomain.BaseDirectory);

            foreach (var item in screens)
            {
                // Screens are matched to plugins by Id; a screen with no plugin entry keeps its
                // own name and images but is still added.
                var it = plugins.FirstOrDefault(t => t.Id == item.Id);
                if (it != null)
                {
                    item.DisplayName = it.DisplayName;
                    // If a plugin image path is already absolute, Path.Combine returns it
                    // unchanged instead of joining it to the application folder.
                    item.NormalImage = Path.Combine(appDomain, it.NormalImage);
                    item.MoveImage = Path.Combine(appDomain, it.MoveImage);
                    item.PressedImage = Path.Combine(appDomain, it.PressedImage);
                }
                this.Items.Add(item);
            }
            // On an empty screen list this leaves no active item.
            this.ActiveItem = screens.FirstOrDefault();

            var version = System.Windows.Application.ResourceAssembly.GetName().Version.ToString(3);

            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            // Both "ApplicationName" and "IsDownloader" must exist in the exe config; the indexer
            // yields null for a missing key and reading .Value then throws.
            var title = config.AppSettings.Settings["ApplicationName"].Value;
            DisplayName = title;
            Version = version;
            // Only the exact string "1" turns downloader mode on; "true" or " 1" leave it off.
            IsDownloader = (config.AppSettings.Settings["IsDownloader"].Value == "1");


            LanguageSelect = LanguageUtil.GetInstallCulture();
            InitInstalledLanguages();
        }
        public bool OpenStatus
        {
            get => _openStatus;
            set
            {
                if(_openStatus == value) return;
                _openStatus = value;
                OnPropertyChanged(nameof(OpenStatus));
            }
        }
        private bool _openStatus;

        public string LanguageSelect
        {
            get => _languageSelet;
            set
            {
                if (string.Equals(_languageSelet, value, StringComparison.Ordinal))
                    return;
                _languageSelet = value;
                // Also notifies ImportRecentItemCommand so bindings re-read the command, which is
                // the same cached instance.
                OnPropertyChanged(nameof(ImportRecentItemCommand));
                OnPropertyChanged(nameof(LanguageSelect));
            }
        }

        private IScreen LastActiveItem = null;
        private string _languageSelet = "en-US";
        public string TipMinimize => Translation._("Minimize");
        public string TipRestoreDown => Translation._("Restore Down");
        public string TipMaximize => Translation._("Maximize");
        public string TipClose => Translation._("Close");

        public ObservableCollection<LanguageItem> InstalledLanguages
        {
            get => _installedLanguages;
            set
            {
                if (Equals(_installedLanguages, value))
                    return;
                _installedLanguages = value;
                OnPropertyChanged(nameof(InstalledLanguages));
            }
        }

        private ObservableCollection<LanguageItem> _installedLanguages;
        private void InitInstalledLanguages()
        {
            InstalledLanguages = new ObservableCollection<LanguageItem>();
            var availableTypes = GetCultureTypesFromMos();
            // Neutral cultures are searched first, so a file tagged "zh" resolves to the neutral
            // culture; tags matching no known culture are skipped silently.
            var neutralCultures = CultureInfo.GetCultures(CultureTypes.NeutralCultures);
            var specificCultures = CultureInfo.GetCultures(CultureTypes.SpecificCultures);
            foreach (var lang in availableTypes)
            {
                var cultureInfo = neutralCultures.FirstOrDefault(it => it.Name == lang) ?? specificCultures.FirstOrDefault(it => it.Name == lang);
                if (cultureInfo != null)
                {
                    InstalledLanguages.Add(new LanguageItem() { Name = cultureInfo.EnglishName, Tag = cultureInfo.Name });
                }
            }
        }

        private List<string> GetCultureTypesFromMos()
        {
            // The "locale" path is resolved against the application folder, not the process working
            // directory; a missing folder makes Directory.GetFiles throw.
            var files = Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "locale"), "*.mo", SearchOption.TopDirectoryOnly);
            var resultname = new List<string>();
            foreach (var item in files)
            {
                FileInfo file = new FileInfo(item);
                string shotName = Path.GetFileNameWithoutExtension(file.Name);
                // Takes the part after the first underscore, e.g. "app_fr-FR.mo" gives "fr-FR" and
                // "a_b_c.mo" gives "b"; a name without an underscore is ignored.
                string[] nameParts = shotName.Split('_');
                if (nameParts.Length > 1)
                    resultname.Add(nameParts[1]);
            }
            return resultname;
        }
        private ICommand _importRecentItemCommand;

        public ICommand ImportRecentItemCommand
        {
            get
            {
                // Created on first read and cached, so every binding gets the same command.
                return _importRecentItemCommand ?? (_importRecentItemCommand = new RelayCommand(CmdChooseLanguage));
            }
            set
            {
                if (Equals(_importRecentItemCommand, value))
                    return;
                _importRecentItemCommand = value;
                OnPropertyChanged(nameof(ImportRecentItemCommand));
            }
        }

        public void CmdChooseLanguage(object para)
        {
            // The command parameter must not be null, since ToString is called on it.
            var language = para.ToString();
            // The culture change runs even when the language is unchanged; only the saving is
            // skipped, and that test ignores case while the LanguageSelect setter compares
            // ordinally.
            new ChangeCultureCommand().Execute(language);
            if (!LanguageSelect.Equals(language, StringComparison.OrdinalIgnoreCase))
            {
                LanguageSelect = language;
                string config = Path.Combine(PathUtils.CachePath, "Language.ini");
                if (!File.Exists(config))
                {
                    // The file is created and its handle released before the writer opens it; the
                    // StreamWriter then replaces the whole content.
                    File.Create(config).Dispose();
                }
                try
                {
                    using (StreamWriter sw = new StreamWriter(config))
                    {
                        // Writes a two-line ini, e.g. "[Config]" then "language=fr-FR".
                        string str = string.Format("[Config]\nlanguage={0}", LanguageSelect);
                        sw.Write(str);
                    }
                }
                catch (Exception ex)
                {
                    // A failed write is only logged, while LanguageSelect already holds the new
                    // value.
                    Console.WriteLine(ex.Message);
                }
            }
            // Runs whether or not the language changed.
            OpenStatus = false;
        }
        public void ManualCommand()
        {
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            string Url = "";
            var key = "helpUrl";
            if (config.AppSettings.Settings.AllKeys.Contains(key))
            {
                Url = config.AppSettings.Settings[key].Value;
                Url = ChangeCultureCommand.ReplaceUrlLanguageType(Url, true);
            }
            Process.Start(Url);
        }
        public void TabSelectionChangedCommand()
        {
            if (ActiveItem != null)
            {
                // Reselecting the same item records nothing and does not redirect.
                if (LastActiveItem == ActiveItem) return;
                // Converter usage is recorded only in downloader mode, under the lower-case name
                // "videoconverter".
                if (ActiveItem.Id == "videoConverter")
                {
                    if (IsDownloader)
                    {
                        SingletonBase<RequestRecord>.Instance.AddUsedModelRecord("videoconverter");
                    }

                }
                else if (ActiveItem.Id == "screenRecorder")
                {
                    SingletonBase<RequestRecord>.Instance.AddUsedModelRecord(ActiveItem.Id);
                }
                else if (ActiveItem.Id == "videoEditor")
                {
                    SingletonBase<RequestRecord>.Instance.AddUsedModelRecord(ActiveItem.Id);
                }
                // The video editor tab never stays selected: after its usage is recorded, the
                // previous tab is restored or, on first use, the downloader tab in downloader mode
                // or the converter tab otherwise.
                if (ActiveItem.Id == "videoEditor")
                {
                    if (LastActiveItem != null)
                    {
                        ActiveItem = LastActiveItem;
                    }
                    else
                    {
                        var children = this.GetChildren();
                        ActiveItem = children.FirstOrDefault(it => it.Id == (IsDownloader ? "uTubeDownloader" : "videoConverter"));
                    }
                }
                // Stores the item left active after any redirect, so the next call compares
                // against the tab really shown.
                LastActiveItem = ActiveItem;
            }
        }
        public void CheckMovieMaker()
        {
            // The returned install folder is concatenated directly with "bin\Launcher.exe", so it
            // must end with a separator, e.g. "C:\Apps\MM\" gives "C:\Apps\MM\bin\Launcher.exe".
            var result = AppUtil.ProgramInstalled("{MT-39B9213B-B182-41FB-B149-CD1016372F9C}_is1", "SolreVio MovieMaker");
            if (result != null)
            {
                var wins = Process.GetProcessesByName("SolreVio MovieMaker");
                // A running instance is brought to the front through its first process's main
                // window instead of starting another one.
                if (wins.Any())
                {
                    IntPtr hWnd = wins.First().MainWindowHandle;
                    UnsafeMethodNative.SwitchToThisWindow(hWnd, true);
                    return;
                }
                var launchPath = result + "bin\\Launcher.exe";
                if (File.Exists(launchPath))
                {
                    Process win = new Process();
                    win.StartInfo.FileName = launchPath;
                    win.StartInfo.UseShellExecute = false;
                    win.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                    // The launcher runs with its own folder as working directory.
                    win.StartInfo.WorkingDirectory = Path.GetDirectoryName(launchPath);
                    win.Start();
                }
            }
            else
            {
                //Download                
                Process.Start("https://moviemaker.example/");
            }
        }

        public void AboutCommand()
        {
            if (aboutViewModel != null)
            {
                // ShowDialog blocks until the dialog closes, so OpenStatus is true only while it
                // is open; with no window manager it flips back at once.
                OpenStatus = true;
                windowManage?.ShowDialog(aboutViewModel);
                OpenStatus = false;
            }
        }


        public void SettingCommand()
        {
            if (settingViewModel != null)
            {
                // Settings are loaded before each child screen reads them in InitSettingConfig.
                settingViewModel.Load();
                // Every settings child must implement IConfigInit; the "as" cast gives null for
                // one that does not, and the call then throws.
                settingViewModel.Items.ToList().ForEach(it => (it as IConfigInit).InitSettingConfig());
                OpenStatus = true;
                windowManage?.ShowDialog(settingViewModel);                
                OpenStatus = false;
            }
        }
        public void FeedbackCommand()
        {
            SingletonBase<RequestRecord>.Instance.feedBack();
        }
    }
}
