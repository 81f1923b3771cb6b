/*
 * Registers the conversion services for dependency injection: the conversion and settings services
 * as singletons, the record service once per scope, and returns the collection for chaining.
 */
using SolreVio.Convert.Services.Interfaces;
using Microsoft.Extensions.DependencyInjection;
using SolreVio.Convert.Services.Services;

namespace SolreVio.Convert.Services
{
    public static class ServiceCollectionExtension
    {
        public static IServiceCollection AddConvertService(this IServiceCollection services)
        {
            services.AddSingleton<IConvertService, ConvertService>();
            services.AddScoped<IConvertRecordService, ConvertRecordService>();
            services.AddSingleton<IConvertSettingService, ConvertSettingService>();
            
            return services;
        }
    }
}
