/*
 * Starts the WPF application through Stylet. The constructor sets up file trace logging, fixes the
 * default thread cultures to en-US, creates the plugin loader and applies the language passed on
 * from the installer. Start logs crashes and uses a named mutex so that only the first running
 * process continues. Launch checks for an update and then shows either the update window or the
 * shell plus a companion process. ConfigureIoC lets the plugin loader register plugin types, and
 * errors there or on the UI thread are logged without stopping the app.
 */
using SolreVio.Common;
using SolreVio.UIContainer.ViewModels;
using SolreVio.UIContainer.Views.Update;
using SolreVio.UIContainer.Views;
using NGettext.Wpf;
using Stylet;
using StyletIoC;
using System;
using System.Configuration;
using System.Diagnostics;
using System.Windows;
using System.Windows.Threading;
using VideoEditor.Bll;
using Stylet.Logging;
using System.IO;
using VideoEditor.Bll.Common;
using System.Linq;
using System.Threading;
using System.Globalization;

namespace SolreVio.UIContainer
{
    public class Bootstrapper : Bootstrapper<ShellViewModel>
    {
        private ILogger logger;
        /// <summary>
        /// Created in the constructor, which runs before Start, so it is already set when
        /// ConfigureIoC reads it.
        /// </summary>
        PluginLoader loader = null;

        public Bootstrapper()
        {
            // Runs first so that logger is assigned before Start and the exception handlers use
            // it.
            InitLogger();
            StyletIoCContainer.CacheGeneratedExpressions = true;
            //設置線程區域性的預設區域性性，為"en-US"
            CultureInfo.DefaultThreadCurrentCulture = CultureInfo.CreateSpecificCulture("en-US");
            CultureInfo.DefaultThreadCurrentUICulture = CultureInfo.CreateSpecificCulture("en-US");

            // Only stores the file name; plugins.xml is read later, when ConfigureIoC calls
            // LoadConfig.
            loader = new PluginLoader("plugins.xml");
            NGettext.Wpf.CompositionRoot.Compose("", null); //初始化國際化類
            string lang = LanguageUtil.GetInstallCulture(); //獲取由安裝程式傳過來的語言型別
            var changeLang = new ChangeCultureCommand();
            changeLang.Execute(lang);
        }

        private void InitLogger()
        {
            LogManager.Enabled = true;
            logger = LogManager.GetLogger(typeof(Bootstrapper));

            // The previous run's trace log is deleted so the file holds only this run; a failed
            // delete, for example on a locked file, is ignored.
            var path = Path.Combine(PathUtils.LogPath, "TraceLog.txt");
            if (File.Exists(path))
            {
                try
                {
                    File.Delete(path);
                }
                catch { }
            }

            // AutoFlush writes each Trace entry straight to disk, so the log stays complete even
            // if the process dies abruptly.
            Trace.AutoFlush = true;
            Trace.Listeners.Add(new TextWriterTraceListener(path));
        }

        public override void Start(string[] args)
        {
            logger.Info("start run software.");
            // The handler is registered before the single-instance check, so crashes from that
            // point on are logged.
            UnhandledException();
            var isStart = CheckRun();
            logger.Info($"check software running:{isStart}.");
            // A second instance exits with code 0 without showing any window.
            if (isStart)
                base.Start(args);
            else
                Environment.Exit(0);
        }

        /// <summary>
        /// 捕獲處理未處理異常
        /// </summary>
        private void UnhandledException()
        {
            AppDomain.CurrentDomain.UnhandledException += (sender, e) =>
            {
                // ExceptionObject can be any object; a non-Exception value is neither logged nor
                // dumped.
                if (e.ExceptionObject is System.Exception)
                {
                    var exception = e.ExceptionObject as System.Exception;
                    logger.Error(exception, $"software {e.IsTerminating} -- {exception.StackTrace}");

                    // A dump is written only when the runtime is about to terminate the process.
                    if (e.IsTerminating)
                    {
                        DumpUtil.RecordDump();
                    }
                }
            };
        }

        protected override void Launch()
        {
            // A failed or throwing update check counts as "no update", so the shell still opens.
            var isUpdate = false;
            try
            {
                isUpdate = CheckingUpdateLogic.Instance.IsCheckUpdate();
            }
            catch (Exception e)
            {
                logger.Error(e, "check software version update fail.");
            }
            logger.Info($"check software version update : {isUpdate}.");
            // When an update exists, base.Launch is never called: only CheckUpdateWindow is shown
            // and no shell is created.
            if (isUpdate)
            {
                var w = new CheckUpdateWindow();
                w.Show();
            }
            else
            {
                base.Launch();
                TrackLaunch();
            }
        }

        private void TrackLaunch()
        {
            try
            {
                // launch_url is optional; if it is missing, an empty string is passed through
                // ReplaceUrlLanguageType as the arguments.
                var config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                var url = "";
                var key = "launch_url";
                if (config.AppSettings.Settings.AllKeys.Contains(key))
                {
                    url = config.AppSettings.Settings[key].Value;
                }
                // Disposing the Process only releases this side's handle; the started program
                // keeps running.
                using (var process = new Process())
                {
                    process.StartInfo.UseShellExecute = false;
                    process.StartInfo.FileName = "experience.exe";
                    process.StartInfo.CreateNoWindow = true;
                    process.StartInfo.Arguments = ChangeCultureCommand.ReplaceUrlLanguageType(url);
                    process.Start();
                }

            }
            catch (Exception ex)
            {
                logger.Error(ex);
            }
        }

        /// <summary>
        /// 檢查 是否啟動多個
        /// </summary>
        private bool CheckRun()
        {
            //建立一個互斥量
            bool ret;
            string runningProcess = Process.GetCurrentProcess().ProcessName;
            // initiallyOwned is true, and ret is true only if this call created the mutex, meaning
            // no other process with the same process name holds it. A renamed executable therefore
            // gets its own mutex. The field keeps the mutex alive for the app's lifetime.
            m_mutex = new Mutex(true, runningProcess, out ret);
            return ret;
        }

        private Mutex m_mutex;

        protected override void ConfigureIoC(IStyletIoCBuilder builder)
        {
            // Base registrations come first; if plugin loading throws, the app starts without
            // plugins.
            base.ConfigureIoC(builder);

            logger.Info($"start loading plugins config.");
            try
            {
                loader.LoadConfig(builder);
                logger.Info($"loading plugins config success.");
            }
            catch (Exception ex)
            {
                logger.Error(ex, "load plugin fail.");
            }
        }

        protected override void OnUnhandledException(DispatcherUnhandledExceptionEventArgs e)
        {
            base.OnUnhandledException(e);
            logger.Error(e.Exception);
            // Marking the exception handled after logging keeps the app running after a UI-thread
            // exception.
            e.Handled = true;
        }
    }
}
