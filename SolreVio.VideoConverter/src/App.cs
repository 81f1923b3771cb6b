/*
 * Starts the video converter: it sets up logging first, installs handlers that log exceptions from
 * the UI thread, other threads and unobserved tasks, and registers the core services plus plug-in
 * modules and themes. Plug-ins come from subfolders of Plugs next to the executable, each
 * described by an info.json file. On startup a second copy of the process shuts down at once.
 * Otherwise the app opens either the update window or the main window, depending on the upgrade
 * check. Themes replace every application-level merged resource dictionary.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Threading;
using CommunityToolkit.Mvvm.DependencyInjection;
using Microsoft.Extensions.DependencyInjection;
using SolreVio.AutoTaskService;
using SolreVio.ConfigService;
using SolreVio.ConfigService.Interfaces;
using SolreVio.Core.Wpf;
using SolreVio.Core.Wpf.Utils;
using SolreVio.DataBaseService;
using SolreVio.Extensions;
using SolreVio.FFmpegService;
using SolreVio.GAService;
using SolreVio.LanguageService;
using SolreVio.LogService;
using SolreVio.LogService.Interfaces;
using SolreVio.RegisterService;
using SolreVio.UpgradesService;
using SolreVio.VideoConverter.Extensions;
using SolreVio.VideoConverter.Models;
using SolreVio.VideoConverter.Services;
using SolreVio.VideoConverter.Views;
using SolreVio.WorkingStatusService;
using NGettext.Wpf;

namespace SolreVio.VideoConverter
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : AppBase
    {
        private readonly ILoggerService _logger;

        public App()
        {
            //最基础的服务，用于记录日志
            ServiceDescriptors.AddLogFactoryService(opt =>
            {
                // The LogsDirPath key must exist in the executable's appSettings; the log
                // configuration is resolved relative to this directory.
                var logDirPath = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings.Settings["LogsDirPath"].Value;
                opt.SetConfigRelativePath(logDirPath);
                // Configures log4net from Configs/log4net.config, whose file path uses LogsDirPath.
                opt.SetConfigPathDefault();
            });


            // The provider is built inside the constructor so the readonly _logger can be set
            // there; every handler and override below depends on it.
            ServiceProvider = ServiceDescriptors.BuildServiceProvider();
            _logger = ServiceProvider.GetService<ILogFactoryService>().GetLogger(GetType());
            // Together these three handlers cover crashes on non-UI threads, exceptions on the WPF
            // dispatcher, and task exceptions that nobody awaited.
            AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;
            DispatcherUnhandledException += App_DispatcherUnhandledException;
            System.Threading.Tasks.TaskScheduler.UnobservedTaskException += TaskScheduler_UnobservedTaskException;
        }

        public static new App Current => (App)Application.Current;

        public ThemeModel CurrentTheme { get; private set; }

        private void App_DispatcherUnhandledException(object sender, DispatcherUnhandledExceptionEventArgs e)
        {
            _logger.Error("app dispatcher unhandled exception.", e.Exception);
            // Marking the exception handled keeps the application running after the error is
            // logged.
            e.Handled = true;
        }

        private void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            if (e.ExceptionObject is Exception ex)
            {
                _logger.Error("current domain unhandled exception.", ex);

                // A dump is written only when the runtime is about to end the process; non-fatal
                // exceptions are just logged.
                if (!e.IsTerminating)
                    return;

                try
                {
                    //生成dmp文件，用于分析崩溃原因
                    var configManager = Ioc.Default.GetService<IConfigManagerService>();
                    // The dump path comes from the app config model. Any failure here is caught so
                    // the handler does not throw again while the process is dying.
                    var appConfigModel = configManager.GetAppConfigModel();
                    DumpUtil.RecordDump(appConfigModel.DmpFullPath);
                    _logger.Info("RecordDump Successful");
                }
                catch (Exception error)
                {
                    _logger.Error("RecordDump error", error);
                }

            }
        }

        private void TaskScheduler_UnobservedTaskException(object sender, System.Threading.Tasks.UnobservedTaskExceptionEventArgs e)
        {
            _logger.Error("tack scheduler unobserved exception.", e.Exception);
            // Marking the exception as observed keeps the runtime from escalating it after
            // logging.
            e.SetObserved();
        }

        /// <summary>
        /// 加载插件信息
        /// </summary>
        private List<ModuleInfoModel> LoadPlugConfigs()
        {
            _logger.Info("Load plug config begin.");
            // Each subfolder of Plugs is a candidate plug-in. Directory.GetDirectories throws if
            // Plugs itself is missing, and an empty Plugs folder is rejected just below.
            var rootPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Plugs");
            var dirPaths = Directory.GetDirectories(rootPath);

            if (!dirPaths.Any())
            {
                throw new Exception("Plugin directory not found!");
            }


            var infoModels = new List<ModuleInfoModel>();

            foreach (var dirPath in dirPaths)
            {
                var ifoFilePath = Path.Combine(dirPath, "info.json");
                // Subfolders without info.json are skipped silently. A file that parses to null or
                // has a blank PlugLib is logged and skipped.
                if (System.IO.File.Exists(ifoFilePath))
                {
                    var infoModel = ifoFilePath.JsonFromByFile<ModuleInfoModel>();

                    if (infoModel == null || string.IsNullOrWhiteSpace(infoModel.PlugLib) || string.IsNullOrWhiteSpace(infoModel.PlugLib))
                    {
                        _logger.Error($"Plugin configuration is invalid file:{ifoFilePath}");
                        continue;
                    }
                    // PlugLib is resolved against the plug-in's own folder. For example,
                    // Plugs/Convert with PlugLib "Convert.dll" gives Plugs/Convert/Convert.dll.
                    infoModel.PlugLibFullPath = Path.Combine(dirPath, infoModel.PlugLib);
                    infoModels.Add(infoModel);
                }
            }

            // Even when folders exist, startup still fails unless at least one of them yields a
            // usable configuration.
            if (!infoModels.Any())
            {
                throw new Exception("No plugins found!");
            }

            _logger.Info("Load plug config finished.");
            return infoModels;
        }

        /// <summary>
        /// 加载插件模块
        /// </summary>
        /// <param name="services"></param>
        private void LoadPlugs(IServiceCollection services)
        {
            // Any exception from reading configs, loading modules or applying the theme is logged
            // here and swallowed, so startup goes on without those plug-ins.
            try
            {
                var infoModels = LoadPlugConfigs();
                services.LoadPlugModules(infoModels, this);
                var themes = services.LoadThemes(infoModels);
                // The first theme collected from the plug-ins becomes the initial theme.
                SetTheme(themes.FirstOrDefault());
            }
            catch (Exception ex)
            {
                _logger.Error(ex.Message, ex);

            }

        }

        protected override void OnConfigureIoC(IServiceCollection services)
        {
            _logger.Info("config ioc begin.");

            //配置服务（数据交换中心），初始化应用之间通信格式和公共的接口，URL ，服务的基础信息，读取和保存
            services.AddConfigService();
            //多语言服务
            services.AddLanguageService(op => op.SetDefault());
            //数据库服务 （SQLite）
            services.AddSqliteService(op => op.SetDefaultConnect());
            //升级服务（内部调用）
            services.AddUpgradesService();

            //统计服务
            services.AddGaService();
            //注册服务 ，记录软件注册的信息
            services.AddRegisterService();
            //任务状态服务，用于维护用户自定义的任务对象
            services.AddWorkingStatusService();
            //ffmpeg 转换服务
            services.AddFFMpegService();
            //定时任务服务
            services.AddAutoTaskService();

            _logger.Info("config ioc finished.");

            // Plug-ins are added to the same service collection after the core services are
            // registered and before the base class completes configuration.
            LoadPlugs(services);

            base.OnConfigureIoC(services);
        }


        protected override void OnExit(ExitEventArgs e)
        {
            _logger.Info($"..........SolreVio.VideoConverter App Exited,Code:{e.ApplicationExitCode}..........");
            base.OnExit(e);
        }


        protected override void OnStartup(StartupEventArgs e)
        {


            //多开逻辑,是一个进程名称的进程大于1个，直接关闭，只保存一个
            var processName = Process.GetCurrentProcess().ProcessName;
            // The list includes the current process, so a length above 1 means another copy with
            // the same process name is already running.
            var processArray = Process.GetProcessesByName(processName);
            if (processArray.Length > 1)
            {
                _logger.Info($"..........SolreVio.VideoConverter App Multiple launches--Shutdown");
                // The method returns before base.OnStartup and before any window is created, so
                // this copy shows no window.
                App.Current.Shutdown();
                return;
            }

            var version = Application.ResourceAssembly.GetName().Version.ToString();


            _logger.Info($"..........SolreVio.VideoConverter App Start Version[{version}],Args:[{string.Join("-", e.Args)}]..........");

            base.OnStartup(e);




            _logger.Info($"check update begin.");

            var updateService = UpgradeService.Instance;
            // If an update is pending, only the update window opens and the main window is not
            // shown. The update window begins its download once it has loaded.
            var result = updateService.IsCheckUpdate();

            _logger.Info($"check update success.");

            if (result)
            {
                new CheckUpdateWindow().Show();
            }
            else
            {
                new MainWindow().Show();
            }






        }



        /// <summary>
        /// 添加环境变量
        /// </summary>
        public void AddEnvironmentVariable()
        {
            try
            {
                string variableName = "DOTNET_ROOT(x86)";
                // The variable takes the current working directory, which can differ from the
                // executable's folder.
                string path = Directory.GetCurrentDirectory();

                // With no target argument, the variable is set only for this process and the
                // children it starts.
                Environment.SetEnvironmentVariable(variableName, path);
               

                _logger.Info($"AddEnvironmentVariable Path------------------" + path);

            }
            catch (Exception ex)
            {
                _logger.Error($"AddEnvironmentVariable --error-- {ex}..........");

            }
        }

        /// <summary>
        /// 国际主要翻译任务，不增加业务代码
        /// </summary>
        private void InitLanguage()
        {
            "Japanese".@_();
            "English".@_();
            "Recently".@_();
            "Video".@_();
            "Audio".@_();
            "Device".@_();
            "Same as Source Folder".@_();
            "Browse".@_();
            "Video Convert".@_();
            "Video Download".@_();
            "Screen Record".@_();
            "Invalid license key.\r\nPlease copy & paste your license key to the edit box.".@_();
            "Custom".@_();
            "Standard".@_();
            "High".@_();
            "Original".@_();

            "Downloading".@_();
            "Completed".@_();

            "W1 High Quality".@_();
            "W1 Medium Quality".@_();
            "W1 Low Quality".@_();
            "W2 High Quality".@_();
            "W2 Medium Quality".@_();
            "W2 Low Quality".@_();
            "none".@_();
            "Unknown".@_();
            "Downloading the new version of SolreVio Video Converter (1.1.1.1), please wait..".@_();
        }


        /// <summary>
        /// 设置主题
        /// </summary>
        /// <param name="themeModel"></param>
        public void SetTheme(ThemeModel themeModel)
        {
            _logger.Info("set theme begin.");

            // Re-applying the theme that is already active is a no-op, compared by DisplayName.
            if (CurrentTheme != null && CurrentTheme.DisplayName == themeModel.DisplayName)
                return;


            CurrentTheme = themeModel;

            // Clearing removes every merged dictionary at application level, not just theme
            // dictionaries, before the new set is added.
            Application.Current.Resources.MergedDictionaries.Clear();

            // Dictionaries are merged in the order of Themes. For duplicate keys, WPF uses the
            // dictionary added last.
            foreach (var item in themeModel.Themes)
            {
                ResourceDictionary? dictionary = new ResourceDictionary();
                dictionary.Source = item;
                if (dictionary != null)
                    Application.Current.Resources.MergedDictionaries.Add(dictionary);
            }
            _logger.Info($"Set theme finished.current theme name:{themeModel.DisplayName}");
        }
    }
}
