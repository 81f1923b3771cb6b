/*
 * Creates LoggerService instances, either for a given type or for whichever class called
 * GetCurrentClassLogger, found by stack inspection.
 */
using Microsoft.Extensions.Options;
using SolreVio.LogService.Helper;
using SolreVio.LogService.Interfaces;
using System;
using System.Diagnostics;

namespace SolreVio.LogService.Services
{
    internal class LogFactoryService : ILogFactoryService
    {
        public LogFactoryService(IOptions<LoggerSetingOption> options)
        {
        }

        public ILoggerService GetCurrentClassLogger()
        {
            // Frame 1 is this method's caller; when no class outside the skipped assemblies is
            // found, the logger is named after LoggerService.
            Type currentType = StackTraceUsageUtils.GetClassType(new StackFrame(1, false));
            if (currentType == null)
                currentType = typeof(LoggerService);
            return new LoggerService(currentType);
        }

        public ILoggerService GetLogger(Type type)
        {
            return new LoggerService(type);
        }
    }
}
