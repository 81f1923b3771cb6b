/*
 * Registers the screen recorder services with the dependency injection container and returns the
 * same collection so calls can be chained. The recorder service is transient, with a new instance
 * per resolve, while settings and the test helper are singletons shared by the whole app.
 */
using Microsoft.Extensions.DependencyInjection;
using SolreVio.ScreenRecorder.Services.Interfaces;
using SolreVio.ScreenRecorder.Services.Services;

namespace SolreVio.ScreenRecorder.Services;

public static class ServiceCollectionExtension
{
    public static IServiceCollection AddScreenRecorderService(this IServiceCollection services)
    {
        services.AddTransient<IScreenRecorderService, ScreenRecorderService>();
        services.AddSingleton<ISettingService, SettingService>();
        services.AddSingleton<IScreenRecordHelperService, ScreenRecordHelperService>();

        return services;
    }
}
