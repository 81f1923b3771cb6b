/*
 * Main-window view model: on construction it resolves its services from Ioc.Default and starts an
 * update check. It then builds the module tabs, themes and languages, may show the license-expired
 * and WebView2 dialogs, refreshes the registration state, sends a launch record, and checks for an
 * advertising popup in the background. Each command property creates a new RelayCommand for one of
 * the methods below. The registration flow goes from ShowRegister to the online store dialog,
 * optionally on to ActivateOffline, and then to UpdateTitleRegister, which refreshes IsRegister
 * and LicenseDays. Tab changes are passed to the selected module's OnSelect, which can refuse
 * them, and _previousItem is used to undo a refused change.
 */
#pragma warning disable SYSLIB0003

using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.DependencyInjection;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using SolreVio.ConfigService.Interfaces;
using SolreVio.Core.Wpf;
using SolreVio.Core.Wpf.Utils;
using SolreVio.Controls.DialogWindow.Extensions;
using SolreVio.GAService.Interfaces;
using SolreVio.LanguageService.Interface;
using SolreVio.LogService.Interfaces;
using SolreVio.Models.Configs;
using SolreVio.RegisterService.Interface;
using SolreVio.UpgradesService.Interface;
using SolreVio.VideoConverter.Models;
using SolreVio.VideoConverter.Tools;
using SolreVio.VideoConverter.Views;
using SolreVio.VideoConverter.Views.Settings;
using SolreVio.VideoConverter.ViewModels.Settings;
using SolreVio.WorkingStatusService.ITF;
using Microsoft.Web.WebView2.Core;

using NGettext.Wpf;
using static NGettext.Wpf.Translation;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Net;

namespace SolreVio.VideoConverter.ViewModels
{
    public partial class MainWindowViewModel : ObservableObject
    {
        /// <summary>
        /// Result of AppUtil.ProgramInstalled, set once in the constructor; non-null means the
        /// companion program is installed. CheckMovieMaker appends "bin\\..." straight to its
        /// string form, so the stored location must end with a path separator.
        /// </summary>
        object installLocationObj;
        /// <summary>
        /// Resolved when the type is initialized, so Ioc.Default must already be configured before
        /// this class is first used.
        /// </summary>
        private static ILoggerService Logger = Ioc.Default.GetService<ILogFactoryService>().GetLogger(typeof(MainWindowViewModel));
        private readonly ILanguageService _languageService;
        private readonly IRegisterService _registerService;
        private readonly ILoggerService _loggerService;
        private readonly IGAService _gAService;
  
        /// <summary>
        /// The generated LicenseDays and IsRegister properties are written only by
        /// UpdateTitleRegister.
        /// </summary>
        [ObservableProperty]
        private int _licenseDays;
        [ObservableProperty]
        private bool _isRegister;

        private ItemContentViewModel _activeItem;
        /// <summary>
        /// Last tab whose module accepted selection in TabSelectionChanged; it is the tab restored
        /// when a module refuses. LoadItems does not set it.
        /// </summary>
        private ItemContentViewModel _previousItem;
        private ThemeModel _selectionThemeItem;
        private ObservableCollection<ItemContentViewModel> _items = new();
        private ObservableCollection<ThemeModel> _themes = new();
        /// <summary>
        /// Filtered and sorted copy of the registered modules; TabSelectionChanged looks up a tab's
        /// PlugModule here by Id.
        /// </summary>
        private List<ModuleInfoModel> _moduleInfoModels = new();
        private ObservableCollection<CultureInfoModel> _languages = new ObservableCollection<CultureInfoModel>();
        /// <summary>
        /// Left null when GetAppConfigModel returns null.
        /// </summary>
        private AppConfigModel _appConfigModel;

        /// <summary>
        /// Tooltip texts are translated through NGettext on every read, so they follow whichever
        /// language is current when the binding reads them.
        /// </summary>
        public string TipMinimize => _("Minimize");
        public string TipRestoreDown => _("Restore Down");
        public string TipMaximize => _("Maximize");
        public string TipClose => _("Close");
        /// <summary>
        /// This setter and the one for Items raise no change notification, so bound views see
        /// changes to the collection's contents but not a replaced collection.
        /// </summary>
        public ObservableCollection<ThemeModel> Themes
        {
            get => _themes;
            set => _themes = value;
        }
        public ObservableCollection<ItemContentViewModel> Items
        {
            get => _items;
            set => _items = value;
        }
        public ObservableCollection<CultureInfoModel> Languages
        {
            get => _languages;
            set => SetProperty(ref _languages, value);
        }

        public ThemeModel SelectionThemeItem
        {
            get => _selectionThemeItem;
            set => SetProperty(ref _selectionThemeItem, value);
        }

        public ItemContentViewModel ActiveItem
        {
            get => _activeItem;
            set => SetProperty(ref _activeItem, value);
        }
        /// <summary>
        /// Depends only on installLocationObj, which never changes after construction, e.g.
        /// installed gives "Start Now" and not installed gives "Get Now".
        /// </summary>
        public string OpenMininContent
        {
            get
            {
                if (installLocationObj != null)
                {
                    return _("Start Now");
                }
                else
                {
                    return _("Get Now");
                }
            }
        }
        public string OpenMininPrompt1
        {
            get
            {
                return _("No watermark");
            }
        }
        public string OpenMininPrompt2
        {
            get
            {
                return _("Multi-track timeline");
            }
        }
        public string OpenMininPrompt3
        {
            get
            {
                return _("Massive effects");
            }
        }

        /// <summary>
        /// Every read builds a new RelayCommand with no CanExecute, so these commands are always
        /// enabled.
        /// </summary>
        public ICommand ThemeSelectionChangedCommand => new RelayCommand(ThemeSelectionChanged);

        public ICommand TabSelectionChangedCommand => new RelayCommand(TabSelectionChanged);
        /// <summary>
        /// The binding passes the chosen CultureInfoModel as the command parameter.
        /// </summary>
        public ICommand LanguageSelectChangedCommand => new RelayCommand<CultureInfoModel>(LanguageSelectChanged);

        public ICommand SelectManualCommand => new RelayCommand(SelectManual);
        public ICommand EnterLicenseKeyCommand => new RelayCommand(SelectEnterLicenseKey);
        public ICommand AboutCommand => new RelayCommand(SelectAbout);
        public ICommand SettingsCommand => new RelayCommand(SelectSettings);
        public ICommand FeedbackCommand => new RelayCommand(SelectFeedback);
        public ICommand RegisterCommand => new RelayCommand(SelectRegister);
        public ICommand OpenMininCommand => new RelayCommand(SelectOpenMinin);

        public MainWindowViewModel()
        {
            Logger.Info("main window viewmodel init begin.");
            _languageService = Ioc.Default.GetService<ILanguageService>();
            var appConfigModel = Ioc.Default.GetService<IConfigManagerService>().GetAppConfigModel();
            if (appConfigModel is not null)
            {
                _appConfigModel = appConfigModel;
            }
            _registerService = Ioc.Default.GetService<IRegisterService>();
            _gAService = Ioc.Default.GetService<IGAService>();
            _loggerService = Ioc.Default.GetService<ILogFactoryService>().GetLogger(GetType());


            // The update check is started before any UI state is loaded.
            var upgradesService = Ioc.Default.GetService<IUpgradesService>();
            upgradesService.CheckUpdateApp();
            Logger.Info("main window viewmodel ioc init.");

            // The result decides both the OpenMininContent text and whether CheckMovieMaker
            // launches a local program or opens a web page.
            installLocationObj = AppUtil.ProgramInstalled("{MT-39B9213B-B182-41FB-B149-CD1016372F9C}_is1", "SolreVio MovieMaker");

            // WeakReferenceMessenger holds this recipient weakly, so the registration does not
            // keep the view model alive.
            WeakReferenceMessenger.Default.Register<MessageTypeMessage>(this, MessengerHandle);
            // Tabs, themes and languages are filled before SyncLimitInfo and checkWebView2Runtiems
            // run, because those two can open modal dialogs that block the constructor until they
            // close.
            LoadItems();
            LoadThemes();
            LoadLanguages();
            SyncLimitInfo();
            UpdateTitleRegister();
            checkWebView2Runtiems();
            lunchGA();
            // Started last; the advertisement work runs on a background task and does not delay
            // construction.
            IsshowVCAdvertisingView();
        }

        /// <summary>
        /// 启动GA
        /// </summary>
        private void lunchGA()
        {
            try
            {
                string language = _languageService.GetCurrentLanguage().Name;
                string GAAddress = _appConfigModel.LaunchUrl;
                // A missing LaunchUrl skips the record without an error.
                if (GAAddress == null)
                {
                    return;
                }
                string mt_edition = _registerService.Get_mt_edition();
                // LaunchUrl is a format string where {0} receives the culture name (e.g. "ja") and
                // {1} receives the mt_edition value.
                string url = string.Format(GAAddress, language, mt_edition);
                _gAService.AddFullRecord(url);
            }
            catch (Exception ex)
            {
                // Errors are logged and not rethrown, so the constructor carries on.
                Logger.Error($"lunchGA ERROR: {ex}");
            }

        }

        private void SyncLimitInfo()
        {
            // ExpiredNotify decides whether the modal ExpiredView appears during construction.
            if (_registerService.ExpiredNotify())
            {
                var registerView = new ExpiredView();
                registerView.ShowDialog();
            }
        }

        /// <summary>
        /// Every other message type is ignored, and the recipient argument is not used.
        /// </summary>
        private void MessengerHandle(object recipient, MessageTypeMessage model)
        {
            // Other parts of the app open the store dialog by sending ShowRegister_VC, or
            // Notice_PurchaseCommand from the register prompt's buy button.
            if (model.MessageType == MessageType.ShowRegister_VC || model.MessageType == MessageType.Notice_PurchaseCommand)
            {
                ShowRegister();
            }
        }
        private void LoadLanguages()
        {
            Logger.Info("Load language begin.");

            foreach (var item in _languageService.GetCultures())
            {
                Languages.Add(new CultureInfoModel(item));
            }

            var currentLanguage = _languageService.GetCurrentLanguage();
            // Matches by culture Name; if the current language is not among GetCultures, no entry
            // is checked.
            var cultureInfoModel = Languages.FirstOrDefault(l => l.Name == currentLanguage.Name);
            if (cultureInfoModel is not null)
            {
                cultureInfoModel.IsChecked = true;
            }
            Logger.Info("Load language finished." + "current language name:" + currentLanguage.Name);
        }
        private void LoadThemes()
        {
            Logger.Info("Load themes begin.");
            // The theme list comes from a List<ThemeModel> registration in the container.
            var themes = Ioc.Default.GetService<List<ThemeModel>>();
            if (themes == null || themes.Count == 0)
            {
                Logger.Info("no themes found.");
            }
            foreach (var theme in themes)
            {
                Themes.Add(theme);
            }
            // Setting this raises change notification, but ThemeSelectionChanged compares
            // DisplayName, so the current theme is not applied again.
            SelectionThemeItem = App.Current.CurrentTheme;
            Logger.Info("Load themes finished." + "current theme name:" + SelectionThemeItem.DisplayName);
        }
        private void LoadItems()
        {
            Logger.Info("Load Module begin.");

            // Modules come from a List<ModuleInfoModel> registration; when there is none, no tabs
            // are built and ActiveItem stays unset.
            var modules = Ioc.Default.GetService<List<ModuleInfoModel>>();
            if (modules == null)
            {
                Logger.Error("no module found.");
                return;
            }
            // Tabs appear in SortIndex order, and the first one becomes active. A plug-in whose
            // PlugModule could not be created gets no tab.
            _moduleInfoModels = modules.Where(s => s.PlugModule != null).OrderBy(s => s.SortIndex).ToList();
            foreach (var module in _moduleInfoModels)
            {
                var activeItemContent = new ItemContentViewModel()
                {
                    Name = module.DisplayName,
                    Id = module.Id,
                    Icon = (Geometry)Application.Current.TryFindResource(module.Id + "Path"),
                    ContentFrameworkElement = module.PlugModule.RootView() ?? new FrameworkElement()
                };
                Items.Add(activeItemContent);
            }
            // FirstOrDefault yields null when the list is empty, hence the null-conditional in the
            // log below.
            ActiveItem = Items.FirstOrDefault();
            Logger.Info("Load module finished." + "current module name:" + ActiveItem?.DisplayName);
        }

        public void ThemeSelectionChanged()
        {
            Logger.Info("theme selection changed.");

            // Themes are told apart by DisplayName only; a selection with the current theme's name
            // is not applied.
            if (App.Current.CurrentTheme.DisplayName != SelectionThemeItem.DisplayName)
            {
                App.Current.SetTheme(SelectionThemeItem);
            }
        }
        public void TabSelectionChanged()
        {
            if (ActiveItem == null)
            {
                return;
            }

            // Only these three Ids send an analytics record; other tabs send none.
            if (ActiveItem.Id.Equals("Convert"))
            {
                _gAService.AddRecord("videoconvert");
            }
            else if (ActiveItem.Id.Equals("ScreenRecorder"))
            {
                _gAService.AddRecord("screenRecorder");
            }
            else if (ActiveItem.Id.Equals("Downloader"))
            {
                _gAService.AddRecord("videodownloader");
            }


            // Every tab was built from _moduleInfoModels, so an Id match exists. The module's
            // OnSelect accepts or refuses the switch; on acceptance the tab is remembered and the
            // method returns before the log line.
            if (_moduleInfoModels.FirstOrDefault(m => m.Id == ActiveItem.Id).PlugModule.OnSelect())
            {
                _previousItem = ActiveItem;
                return;
            }
            else
            {
                // On refusal the previous accepted tab is restored through the notifying setter.
                ActiveItem = _previousItem;
            }
            Logger.Info("tab selection changed." + "current module name:" + ActiveItem?.DisplayName);
        }

        public void LanguageSelectChanged(CultureInfoModel cultureInfoModel)
        {
            var currentLanguage = _languageService.GetCurrentLanguage();
            // Choosing the language already in use does nothing.
            if (currentLanguage.Name == cultureInfoModel.CultureInfo.Name)
            {
                return;
            }
            // All entries are unchecked before the switch so that only one stays checked; ToList
            // gives a list that ForEach can run on.
            Languages.ToList().ForEach(item => item.IsChecked = false);

            _languageService.SetLanguage(cultureInfoModel.CultureInfo.Name);
            cultureInfoModel.IsChecked = true;
        }

        public void SelectManual()
        {
            // CultureInfo English names such as "Japanese (Japan)" send Japanese users to
            // HelpUrlJp.
            if (_languageService.GetCurrentLanguage().EnglishName.Contains("Japanese"))
            {
                NetworkUtil.ProcessStartUrl(_appConfigModel.HelpUrlJp);
            }
            else
            {
                NetworkUtil.ProcessStartUrl(_appConfigModel.HelpUrl);
            }
        }

        public void SelectRegister()
        {
            // Both this and SelectEnterLicenseKey open the same store dialog and ignore its
            // result.
            ShowRegister();
        }

        public void SelectOpenMinin()
        {
            // The "MM" record is sent before the program is switched to or launched.
            _gAService?.AddRecord("MM");
            CheckMovieMaker();
        }
        public void SelectEnterLicenseKey()
        {
            ShowRegister();
        }

        public void SelectAbout()
        {
            var aboutView = new AboutView();
            aboutView.ShowDialog();
        }

        public void SelectSettings()
        {
            //打开设置窗口
            Application.Current.ShowDialog<SettingsView>(new SettingsView(new SettingsViewModel()), "SystemSettingWindowStyle");
        }

        public void SelectFeedback()
        {
            try
            {
				string language = _languageService.GetCurrentLanguage().Name;
                string feedbackAddress = _appConfigModel.FeedbackUrl;
                string mt_edition = _registerService.Get_mt_edition();
                if (feedbackAddress != null)
                {
                    // FeedbackUrl takes {0} as "jp/" when the lowercased culture name is exactly
                    // "ja" and "" otherwise, {1} as the culture name and {2} as mt_edition; e.g.
                    // "ja" gives "jp/", "ja" and the edition.
                    feedbackAddress = string.Format(feedbackAddress, language.ToLower() == "ja" ? "jp/" : "", language, mt_edition);
                    NetworkUtil.ProcessStartUrl(feedbackAddress);
                }
                else
                {
                    Logger.Error("feed back url is null.");
                }
            }
            catch (Exception ex)
            {
                // Exceptions go to the per-instance logger rather than the static one.
                _loggerService.Error(ex.Message, ex);
            }

        }

        public bool ShowRegister()
        {
            //打开在线商店窗口
            var onlineStoreView = new OnlineStoreView(new OnlineStoreViewModel());
            var onlineStoreViewModel = onlineStoreView.ViewModel;
            // Modal; the view model's results are read only after the dialog closes.
            Application.Current.ShowDialog<OnlineStoreView>(onlineStoreView, "OnlineStoreWindowStyle");
            var isRegisterSuccess = onlineStoreViewModel.IsRegisterSuccess;
            // When the store could not connect or reported ErrorCode -1, the license code typed in
            // the store is passed to the offline dialog, and that dialog's result replaces the
            // online one.
            if (!onlineStoreViewModel.IsConnect || onlineStoreViewModel.ErrorCode == -1)
            {
                isRegisterSuccess = ActivateOffline(onlineStoreViewModel.InputLicenseCode);
            }
            // The registration state is refreshed whether or not registration succeeded.
            UpdateTitleRegister();

            return isRegisterSuccess;
        }


        public bool ActivateOffline(string licenseCode)
        {
            //打开离线注册窗口
            OfflineRegisterView offlineRegisterView = new OfflineRegisterView(new OfflineRegisterViewModel(licenseCode));
            // The view model is taken before the modal dialog opens and read after it closes.
            OfflineRegisterViewModel offlineRegisterViewModel = offlineRegisterView.ViewModel;
            Application.Current.ShowDialog<OfflineRegisterView>(offlineRegisterView, "OfflineRegisterWindowStyle");
            return offlineRegisterViewModel.IsRegisterSuccess;
        }

        public void UpdateTitleRegister()
        {
            var email = string.Empty;
            int days = 0;
            // Only the return value and the day count are kept; the other out values are
            // discarded.
            IsRegister = _registerService.IsRegister(out var subjid, out var mtedition, out email, out var code, out days);
            LicenseDays = days;
        }

        public void CheckMovieMaker()
        {
            try
            {
                if (installLocationObj != null)
                {
                    // The process name is matched without the ".exe" extension; if an instance is
                    // running, the first one's main window is brought to the front instead of
                    // starting another.
                    Process[] process = Process.GetProcessesByName("SolreVio MovieMaker");
                    if (process.Any())
                    {
                        UnsafeMethodNative.SwitchToThisWindow(process.First().MainWindowHandle, true);
                    }
                    else
                    {
                        string filePath = installLocationObj.ToString() + "bin\\SolreVio MovieMaker.exe";

                        // If the executable is missing at the derived path, nothing happens.
                        if (File.Exists(filePath)) 
                        {
                            Process movieMaker = new Process();//创建进程对象
                            // Started directly, not through the shell, with the executable's own
                            // folder as its working directory.
                            ProcessStartInfo startInfo = new ProcessStartInfo()
                            {
                                FileName = filePath,
                                UseShellExecute = false,
                                WindowStyle = ProcessWindowStyle.Normal,
                                WorkingDirectory = Path.GetDirectoryName(filePath),
                            };
                            movieMaker.StartInfo = startInfo;
                            movieMaker.Start();
                        }

                    }
                }
                else
                {
                    // When the program is not installed, its web page is opened through
                    // NetworkUtil instead.
                    NetworkUtil.ProcessStartUrl("https://video-editor.example/");
                }
            }
            catch (Exception ex)
            {
            }
        }
        private void IsshowVCAdvertisingView()
        {
            // The registration check and the ad request run off the UI thread. The popup is built
            // inside Dispatcher.Invoke because WPF windows must be created on the UI thread.
            Task.Factory.StartNew(()=> {

                // Registered installations get no popup.
                if (_registerService.CheckRegisterActive())
                {
                    return;
                }

                var ad = getAdvertisingInfo();
                // isSuccess stays unset on every early exit in getAdvertisingInfo, so those paths
                // also show nothing.
                if (!ad.isSuccess)
                {
                    return;
                }
                Application.Current.Dispatcher.Invoke(() => {
                    var advView = new VCAdvertisingView()
                    {
                        Width = ad.width,
                        Height = ad.height + 30,
                    };
                    // The image and click target are set before the window is shown.
                    advView.changeImageURL(ad.imageURL, ad.advertisingURL);
                    advView.Show();
                });
            });
        }

        public AdvertisingInfo getAdvertisingInfo()
        {
            string ConfigSection = "Advertising";
            // Returned as constructed on every early exit, so the caller sees isSuccess unset.
            AdvertisingInfo ad = new AdvertisingInfo();
            string url = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings.Settings["AdvertisingUrl"].Value;
            // The cache-folder flag checked by IsExistAdFile can turn the request off entirely.
            if (!IsExistAdFile())
            {
                return ad;
            }
            if (string.IsNullOrWhiteSpace(url))
            {
                Logger.Error("AdvertisingUrl Is null or WhiteSpace");
                return ad;
            }
            Logger.Info("AdvertisingUrl：" + url);
            GC.Collect();
            // ServicePointManager settings are process-wide, so they apply to every later
            // HttpWebRequest in the application, not just this one.
            ServicePointManager.DefaultConnectionLimit = 100;
            ServicePointManager.Expect100Continue = false;
            // Three-second timeouts, no redirects, no proxy and no keep-alive make a slow or
            // unreachable server fail quickly into the catch below.
            HttpWebRequest httpWebRequest = WebRequest.CreateHttp(url);
            httpWebRequest.ContinueTimeout = 1000;
            httpWebRequest.AllowAutoRedirect = false;
            httpWebRequest.ReadWriteTimeout = 3000;
            httpWebRequest.Proxy = null;
            httpWebRequest.Method = "GET";
            httpWebRequest.Timeout = 3000;
            httpWebRequest.KeepAlive = false;
            try
            {
                using (WebResponse response = httpWebRequest.GetResponse())
                {
                    Stream stream = response.GetResponseStream();
                    if (stream != null)
                    {
                        // The response body is read as INI text; every key comes from the
                        // "Advertising" section.
                        INIConfigSource iniConfigSource = new INIConfigSource();
                        iniConfigSource.Load(stream);
                        string imgurl = iniConfigSource.Reader(ConfigSection, "VC_Block_ImageUrl");
                        string CurrentPageURL = iniConfigSource.Reader(ConfigSection, "VC_Block_Url");
                        string widthText = iniConfigSource.Reader(ConfigSection, "VC_Block_Width");
                        string heightText = iniConfigSource.Reader(ConfigSection, "VC_Block_height");
                        string IsThereAMessage = iniConfigSource.Reader(ConfigSection, "IsThereAMessage");
                        // A missing IsThereAMessage key or the value "0" means there is no
                        // advertisement.
                        if (IsThereAMessage == null || IsThereAMessage.Equals("0"))
                        {
                            return ad;
                        }
                        int width = 400;
                        // int.TryParse writes 0 on failure, so a missing or non-numeric width
                        // gives 0 rather than 400; the same holds for height.
                        int.TryParse(widthText, out width);

                        int height = 300;
                        int.TryParse(heightText, out height);
                        if (!string.IsNullOrWhiteSpace(imgurl) && !string.IsNullOrWhiteSpace(CurrentPageURL))
                        {
                            string language = "en";
                            // Only a culture name of exactly "en" yields "en"; every other name
                            // yields "ja".
                            if (!_languageService.GetCurrentLanguage().Name.Equals("en"))
                            {
                                language = "ja";
                            }
                            // The query is appended as it stands, e.g. page "P" with English
                            // becomes "P/?from=vc-pop&mt_lang=en".
                            CurrentPageURL = CurrentPageURL + "/?from=vc-pop&mt_lang=" + language;
                            ad.advertisingURL = CurrentPageURL;
                            ad.imageURL = imgurl;
                            ad.width = width;
                            ad.height = height;
                            ad.isSuccess = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error($"getAdvertisingInfo：{ex}");
            }
            return ad;
        }

        public bool IsExistAdFile()
        {
            bool isAllowed = false;
            try
            {
                // With a null CachePath, Path.Combine throws and the catch returns false.
                var path = Path.Combine(_appConfigModel?.CachePath, "AdFile.txt");
                if (File.Exists(path))
                {
                    // The file must contain exactly "true", matching case and with no surrounding
                    // whitespace.
                    if (File.ReadAllText(path).Equals("true"))
                    {
                        isAllowed = true;
                    }
                }
                else
                {
                    // On first run the flag file is created with "true", so advertisements are
                    // allowed until its content is changed.
                    File.WriteAllText(path, "true");
                    isAllowed = true;
                }
            }
            catch (Exception ex)
            {
                // Any I/O error means advertisements are not allowed.
                Logger.Error($"IsExistAdFile：{ex}");
            }
            return isAllowed;
        }

        private void checkWebView2Runtiems()
        {
            try
            {
                if (IsWebView2Installed())
                {
                    return;
                }
                else
                {
                    var webView2Tips = new Webview2Tips();
                    // Only an explicit true result from the tips dialog starts the installer.
                    var isDown = webView2Tips.ShowDialog();
                    if (isDown.HasValue && isDown.Value)
                    {
                        // The installer is expected in the "GA" folder under the application's
                        // base directory.
                        string installerPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "GA", "MicrosoftEdgeWebview2Setup.exe");
                        if (File.Exists(installerPath))
                        {
                            var isInstall = InstallWebView2(installerPath);
                            if (!isInstall)
                            {
                                // A failed install is only logged; startup continues without the
                                // runtime.
                                Logger.Info("WebView2 InstallWebView2 failed");
                            }
                        }
                        else
                        {
                            Logger.Error("setupPath-" + installerPath + " does not exist");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger?.Error("checkWebView2Runtiems error", ex);
            }
        }

        public bool IsWebView2Installed()
        {
            try
            {
                // GetAvailableBrowserVersionString throws when no runtime is found; this method
                // treats that, like an empty version, as not installed.
                string version = CoreWebView2Environment.GetAvailableBrowserVersionString();
                return !string.IsNullOrEmpty(version);
            }
            catch (Exception ex)
            {
                Logger?.Error("check WebView2-runtimes error", ex);
                return false;
            }
        }

        public bool InstallWebView2(string setupPath)
        {
            if (IsProcessRunning("MicrosoftEdgeWebview2Setup"))
            {
                Logger?.Info($"InstallWebView2 runing:");
                // When an installer is already running, this waits for it and returns the waiter's
                // value, which is always true, without checking the runtime again. The awaited
                // method finishes synchronously, so .Result does not block on a pending task.
                return WaitForProcessExit("MicrosoftEdgeWebview2Setup").Result;
            }
            else
            {
                try
                {
                    var _process = new Process();
                    // Runs the installer with "/install" and no window, then waits for it on the
                    // calling thread, so the UI stays unresponsive until it exits.
                    _process.StartInfo = new ProcessStartInfo
                    {
                        FileName = setupPath,
                        Arguments = "/install",
                        UseShellExecute = false,
                        CreateNoWindow = true
                    };
                    _process.Start();
                    _process.WaitForExit();

                    // Success is judged by checking the runtime again, not by the installer's exit
                    // code.
                    return IsWebView2Installed();
                }
                catch (Exception ex)
                {
                    Logger?.Error("InstallWebView2 Error:", ex);
                    return false;
                }
            }
        }
        public bool IsProcessRunning(string processName)
        {
            // The name is given without the ".exe" extension.
            var processes = Process.GetProcessesByName(processName);
            return processes.Length > 0;
        }

        public async Task<bool> WaitForProcessExit(string processName)
        {
            // 获取当前正在运行的指定名称的进程
            var processes = Process.GetProcessesByName(processName);

            // 如果进程正在运行，则等待它退出
            if (processes.Length > 0)
            {
                // Only the first matching process is waited for, and true is returned whether or
                // not one was found.
                await WaitForProcessExit(processes[0]);
            }
            return true;
        }

        public async Task<bool> WaitForProcessExit(Process process)
        {
            // WaitForExit blocks the calling thread; there is no await in this method, so it runs
            // to completion before returning an already finished task.
            process.WaitForExit();
            return true;
        }
    }
}
