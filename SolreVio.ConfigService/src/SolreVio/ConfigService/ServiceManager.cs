/*
 * Registers the configuration service with the dependency injection container as a singleton and
 * returns the collection so registrations can be chained.
 */
using Microsoft.Extensions.DependencyInjection;
using SolreVio.ConfigService.Impl;
using SolreVio.ConfigService.Interfaces;

namespace SolreVio.ConfigService;

public static class ServiceManager
{
    /// <summary>
    ///   注册配置文件服务
    /// </summary>
    /// <param name = "services"></param>
    /// <returns></returns>
    public static IServiceCollection AddConfigService(this IServiceCollection services)
    {
        services.AddSingleton<IConfigManagerService, ConfigManagerService>();
        return services;
    }
}
