/*
 * Wraps one log4net logger and forwards each level's call to it.
 */
using log4net;
using SolreVio.LogService.Helper;
using SolreVio.LogService.Interfaces;
using System;
using System.Diagnostics;
using System.Reflection;

namespace SolreVio.LogService.Services
{
    public class LoggerService : ILoggerService
    {
        ILog _logger;

        public LoggerService(Type type)
        {
            // The logger is named by the type's full name in the log4net repository tied to the
            // type's assembly, for example typeof(A.B) gives "A.B"; a null type throws here.
            _logger = LogManager.GetLogger(type.Assembly, type.FullName);
        }

        public void Debug(string message, Exception exception = null)
        {
            _logger.Debug(message, exception);
        }

        public void Error(string message, Exception exception = null)
        {
            _logger.Error(message, exception);
        }

        public void Info(string message, string logName = null)
        {
            _logger.Info(message);
        }

        public void Warn(string message, Exception exception = null)
        {
            _logger.Warn(message, exception);
        }
    }
}
