/*
 * Starts the recording app under Stylet: the constructor sets the default culture to en-US, hooks
 * process-wide exception handlers and composes the root. OnStart then parses the command line,
 * ties this instance to a parent process ID and loads shared settings. After that, ConfigureIoC
 * registers the services and Launch applies the parsed options to the saved settings. The parsed
 * options are kept in _commandLine, which the IoC binding and Launch read later, so argument
 * parsing has to run first. HotkeyActor turns hotkey service names into event aggregator messages,
 * and CommandLineOptions describes the accepted switches.
 */
using SolreVio.Captura.CapturaBase;
using SolreVio.Captura.CapturaCore;
using SolreVio.Captura.CapturaCore.FFmpeg;
using SolreVio.Captura.Models;
using SolreVio.Captura.Models.Settings;
using SolreVio.Captura.Service;
using SolreVio.Captura.VideoItems;
using SolreVio.Captura.ViewModels;
using SolreVio.Captura.ViewModels.Tools;
using CommandLine;
using SolreVio.Common;
using Stylet;
using StyletIoC;
using StyletIoC.Creation;
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Threading;
using SolreVio.Controls;
using static NGettext.Wpf.Translation;
using NGettext.Wpf;
using System.Globalization;

namespace SolreVio.Captura
{
    public class CapturaBootstrapper : Bootstrapper<CapturaShellViewModel>
    {
        /// <summary>
        /// _logger stays null until InitLogger runs, so every use goes through ?. to cope with
        /// exceptions raised before that.
        /// </summary>
        Stylet.Logging.ILogger _logger;
        private CommandLineOptions _commandLine;
        /// <summary>
        /// Held for the process lifetime so the named mutex keeps marking this instance as running.
        /// </summary>
        private Mutex m_mutex;

        public CapturaBootstrapper()
        {
            //cache generated injector
            StyletIoC.StyletIoCContainer.CacheGeneratedExpressions = true;
            // Threads created later default to en-US; a Lang option can switch the culture
            // afterwards in OnStart.
            CultureInfo.DefaultThreadCurrentCulture = CultureInfo.CreateSpecificCulture("en-US");
            CultureInfo.DefaultThreadCurrentUICulture = CultureInfo.CreateSpecificCulture("en-US");
            //UnhandledException
            AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;
            TaskScheduler.UnobservedTaskException += TaskScheduler_UnobservedTaskException;

            CompositionRoot.Compose();
        }
        private void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // An ExceptionObject that is not an Exception is ignored here.
            if (e.ExceptionObject is Exception ex)
            {
                _logger?.Error(ex);
                // A memory dump is written only when the runtime is about to terminate; any
                // failure while dumping is swallowed so the handler itself does not throw.
                if (e.IsTerminating)
                {
                    try
                    {
                        MiniDumpUtil.TryDump(Path.Combine(PathProvider.GetLogPath(), "ScreenRecord.dmp"), MiniDumpUtil.MiniDumpType.ScanMemory);
                    }
                    catch (Exception)
                    {

                    }
                }
            }
        }

        void TaskScheduler_UnobservedTaskException(object sender, UnobservedTaskExceptionEventArgs e)
        {
            // Prevents the app from crashing
            e.SetObserved();

            // Flatten unwraps nested AggregateExceptions; returning true for each inner exception
            // marks all of them handled, so Handle rethrows nothing.
            e.Exception.Flatten().Handle(ex =>
            {
                _logger?.Error(ex);

                return true;
            });
        }

        protected override void ConfigureIoC(IStyletIoCBuilder builder)
        {
            base.ConfigureIoC(builder);

            builder.Bind<IFpsManager>().To<FpsManager>().AsWeakBinding();

            builder.Bind<IPlatformServices>().To<WindowsPlatformServices>().AsWeakBinding();

            builder.Bind<IVideoSourceProvider>().To<VideoSourceProvider>().AsWeakBinding();
            builder.Bind<IVideoWriterProvider>().To<FFmpegWriterProvider>().AsWeakBinding();

            builder.Bind<IAudioDataSource>().To<NAudioDataSource>().AsWeakBinding();
            builder.Bind<IAudioWriterProvider>().To<FFMpegAudioWtiterProvider>().AsWeakBinding();

            builder.Bind<IPreviewWindow>().To<PreviewWindowService>().AsWeakBinding();

            builder.Bind<SettingsManager>().ToSelf().InSingletonScope().AsWeakBinding();
            builder.Bind<RecordingViewModel>().ToSelf().InSingletonScope().AsWeakBinding();

            builder.Bind<CapturaMainViewModel>().ToSelf().InSingletonScope().AsWeakBinding();
            builder.Bind<AudioSourceModel>().ToSelf().InSingletonScope().AsWeakBinding();

            builder.Bind<VideoSourceModel>().ToSelf().InSingletonScope().AsWeakBinding();

            builder.Bind<OverLayViewModel>().ToSelf().InSingletonScope().AsWeakBinding();
            // The window is passed as a delegate, so RootViewModel.View is read when the provider
            // calls it, not at registration time.
            builder.Bind<IMainWindow>()
                .ToFactory<MainWindwoProvider>(c => new MainWindwoProvider(() => RootViewModel.View as Window))
                .InSingletonScope().AsWeakBinding();

            // _commandLine is only set when OnStart parsed the arguments, so without parsed
            // options no GATrackingProvider is registered; its label depends on the VE switch.
            if (_commandLine != null)
            {
                builder.Bind<GATrackingProvider>()
                .ToFactory(c => new GATrackingProvider(_commandLine.IsVideoEditor ? "vc" : "youtube"))
                .InSingletonScope().AsWeakBinding();
            }
        }

        protected override void OnStart()
        {
            var parser = new Parser(setting =>
            {
                // Unknown switches are ignored, so extra arguments do not make parsing fail.
                setting.IgnoreUnknownArguments = true;
            });
            var parseResult = parser.ParseArguments<CommandLineOptions>(Args);
            if (parseResult != null)
            {
                // WithParsed runs only on a successful parse; on parse errors _commandLine stays
                // null and every option-dependent step later is skipped.
                parseResult.WithParsed(ops =>
                {
                    _commandLine = ops;
                    // A parent PID is required: it names the single-instance mutex and starts the
                    // watcher that exits with the parent. Without it (0, the default) the app
                    // shuts down and the rest of this callback is skipped.
                    if (_commandLine.MainProcessID != 0)
                    {
                        IsAppRunning(_commandLine.MainProcessID.ToString());
                        MonitorParentProcess(_commandLine.MainProcessID);
                    }
                    else
                    {
                        Application.Shutdown();
                        return;
                    }

                    if (!string.IsNullOrWhiteSpace(_commandLine.TryShareSettingFilePath))
                    {
                        ShareSettingManager shareSettingMgr = ShareSettingManager.ShareSettingManagerinstance;
                        shareSettingMgr.LoadShareSettings(_commandLine.TryShareSettingFilePath);
                        // Shared settings are loaded here, before the logger and IoC exist, so the
                        // cache path is set early; Launch later copies the output and cache paths
                        // into the SettingsManager.
                        PathProvider.SetCachePath(shareSettingMgr.CachePath);

                    }
                    if (!string.IsNullOrEmpty(_commandLine.Lang))
                        new ChangeCultureCommand().Execute(_commandLine.Lang);
                });
            }
            // Runs after parsing, whether or not parsing succeeded.
            InitLogger();
            _logger?.Info("App Started");
            base.OnStart();
        }
        protected override void Launch()
        {
            var settingsService = Container.Get<SettingsManager>();
            // Saved settings are loaded first so that the command-line options below override
            // them; they are saved again only when options were parsed.
            settingsService.Load();

            if (_commandLine != null)
            {
                if (_commandLine.ResetSettings)
                {
                    // The reset happens before Theme and the shared paths are applied, so those
                    // options still take effect on top of the defaults.
                    settingsService.SetDefaultSettingsValue();
                }
                if (!string.IsNullOrWhiteSpace(_commandLine.Theme))
                {
                    settingsService.SetTheme(_commandLine.Theme);
                }
                if (!string.IsNullOrWhiteSpace(_commandLine.TryShareSettingFilePath))
                {
                    settingsService.TryShareSettingFilePath = _commandLine.TryShareSettingFilePath;
                    var sharsetting = ShareSettingManager.ShareSettingManagerinstance;
                    settingsService.SetOutPutFolder(sharsetting.OutPutPath);
                    settingsService.SetCacheBasicPath(sharsetting.CachePath);
                }

                _logger?.Info($"CommandLine Args>>>> {_commandLine}");

                settingsService.Save();

            }
            base.Launch();
        }
        protected override void OnUnhandledException(DispatcherUnhandledExceptionEventArgs e)
        {
            base.OnUnhandledException(e);
            _logger?.Error(e.Exception);
            // Only a CaptureException shows its own message to the user; any other exception gets
            // a generic translated text.
            if (e.Exception is CaptureException)
            {
                MsgProvider.ShowMessageAsync(e.Exception.Message, _("Error"));
            }
            else
            {
                MsgProvider.ShowMessageAsync(_("An unexpected error has occurred."), _("Error"));
            }


            // Marking the exception handled keeps the dispatcher, and so the app, running.
            e.Handled = true;
        }

        private void IsAppRunning(String mutexName)
        {
            _logger?.Info("start Screen Recorder check software running status");
            // The mutex is named after the parent PID, so a second instance started for the same
            // parent finds it already exists and shuts down.
            m_mutex = new Mutex(true, mutexName, out var createdNew);
            if (!createdNew)
            {
                Application.Shutdown();
            }
        }
        private void InitLogger()
        {
            Stylet.Logging.LogManager.Enabled = true;
            _logger = Stylet.Logging.LogManager.GetLogger(typeof(CapturaBootstrapper));
            // One trace file per day, since the name embeds the local date as yyyyMMdd; AutoFlush
            // writes each entry to it immediately.
            var logFileName = Path.Combine(PathProvider.GetLogPath(), $"TraceLog-{DateTime.Now.ToString("yyyyMMdd")}.txt");
            System.Diagnostics.Trace.AutoFlush = true;
            System.Diagnostics.Trace.Listeners.Add(new TextWriterTraceListener(logFileName));
        }

        private void MonitorParentProcess(int PID)
        {
            // LongRunning gives the polling loop its own thread instead of tying up a pool thread.
            Task.Factory.StartNew(() =>
            {
                var parent = Process.GetProcessById(PID);
                if (parent == null) return;
                // Polls every 150 ms and ends the whole process with exit code 0 once the parent
                // has exited.
                while (true)
                {
                    if (parent.HasExited)
                    {
                        Environment.Exit(0);
                        return;
                    }
                    Task.Delay(150).Wait();
                }
            }, TaskCreationOptions.LongRunning);
        }
    }

    public class CommandLineOptions
    {
        [Option('L', "Language", HelpText = "Set App Language")]
        public string Lang { get; set; }

        [Option('T', "Theme", HelpText = "Set App Theme")]
        public string Theme { get; set; }
        [Option('S', "SharePath", HelpText = "The File Path For Share Settings")]
        public string TryShareSettingFilePath { get; set; }
        [Option('R', "Reset", HelpText = "Reset the all Settings")]
        public bool ResetSettings { get; set; }
        /// <summary>
        /// An omitted -P leaves this at 0, which makes OnStart shut the app down.
        /// </summary>
        [Option('P', "PID", HelpText = "Set Parent Proccess PID")]
        public int MainProcessID { get; set; }

        [Option('E', "VE", HelpText = "Set Parent App VideoEditor or YoutubeDownloader")]
        public bool IsVideoEditor { get; set; }

        /// <summary>
        /// Puts each option on its own line for the startup log written in Launch.
        /// </summary>
        public override string ToString()
        {
            return $"SharePath:{TryShareSettingFilePath}{Environment.NewLine}" +
                $"ResetSettings:{ResetSettings}{Environment.NewLine}" +
                $"Theme:{Theme}{Environment.NewLine}" +
                $"ParentProcessPID:{MainProcessID.ToString()}{Environment.NewLine}" +
                $"Language:{Lang}{Environment.NewLine}" +
                $"IsVideoEditor:{IsVideoEditor}";
        }
    }

    public class HotkeyActor : IHotkeyActor
    {
        readonly IEventAggregator _eventAggregator;
        public HotkeyActor(IContainer container)
        {
            _eventAggregator = container.Get<IEventAggregator>();
        }

        /// <summary>
        /// Publishes the service name through the event aggregator, so any handler subscribed to
        /// ServiceName messages reacts to the hotkey.
        /// </summary>
        public void Act(ServiceName Service)
        {
            _eventAggregator.Publish(Service);
        }
    }
}
