/*
 * Points log4net's output folder at a chosen directory by storing it in the process-wide
 * LogsDirPath environment variable, and loads the log4net XML configuration. SetConfigRelative and
 * SetConfigRelativePath resolve a folder against the application base directory or the local
 * application data folder. SetConfigPathDefault supplies a default folder and then configures
 * log4net.
 */
using System;
using System.IO;

namespace SolreVio.LogService
{
    public class LoggerSetingOption
    {
        //log4net.config
        public void SetConfigPathDefault()
        {
            var defaultLog4 = $"{AppDomain.CurrentDomain.BaseDirectory}\\Configs\\log4net.config";
            // Without Configs\log4net.config under the base directory, nothing is configured and
            // no folder is set, so SetConfigure's exception is never reached from here.
            if (!File.Exists(defaultLog4))
                return;
            //Logs Path
            var logsDirPath = Path.Combine((Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData)), "SolreVio Video Converter");
            logsDirPath = Path.Combine(logsDirPath, "Logs");
            // The default is set before log4net reads the config, whose appenders expand
            // LogsDirPath, and only when no earlier call (SetConfigRelativePath) set a folder.
            if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("LogsDirPath")))
                SetLogsDirPath(logsDirPath);
            SetConfigure(defaultLog4);
        }

        public void SetConfigRelative(string logsDirPath)
        {
            string basedir = AppDomain.CurrentDomain.BaseDirectory;
            // For example "Logs" becomes <base directory>\Logs; a rooted argument replaces the
            // base directory entirely.
            logsDirPath = Path.Combine(basedir, logsDirPath);
            SetLogsDirPath(logsDirPath);
        }

        public void SetConfigRelativePath(string logsDirPath)
        {
            // For example "Logs" becomes <local application data>\Logs.
            logsDirPath = Path.Combine((Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData)), logsDirPath);
            SetLogsDirPath(logsDirPath);
        }

        private void SetLogsDirPath(string logsDirPath)
        {
            Environment.SetEnvironmentVariable("LogsDirPath", logsDirPath);
        }

        private void SetConfigure(string filePath)
        {
            if (!File.Exists(filePath))
            {
                throw new Exception("File does not exist:" + filePath);
            }
            log4net.Config.XmlConfigurator.Configure(new FileInfo(filePath));
        }
    }
}
