using Microsoft.Extensions.DependencyInjection;
using SolreVio.LogService.Interfaces;
using SolreVio.LogService.Services;
using System;

namespace SolreVio.LogService
{
    public static class ServiceCollectionExtension
    {
        public static IServiceCollection AddLogFactoryService(this IServiceCollection services, Action<LoggerSetingOption> setupAction)
        {
            if (setupAction == null)
            {
                throw new ArgumentNullException(nameof(setupAction));
            }
            // The action runs once here, immediately, so its side effects apply before any service
            // is resolved.
            setupAction.Invoke(new LoggerSetingOption());
            // It is registered again as an options configuration and runs once more on a new
            // instance when IOptions is first read.
            services.Configure(setupAction);
            services.AddSingleton<ILogFactoryService, LogFactoryService>();
            // LoggerService needs a Type the container cannot supply, so the factory builds it under
            // the name GetCurrentClassLogger falls back to.
            services.AddScoped<ILoggerService>(provider => provider.GetRequiredService<ILogFactoryService>().GetLogger(typeof(LoggerService)));
            return services;
        }
    }
}
