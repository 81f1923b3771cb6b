/*
 * Registers the upgrade service and the data-sync service with the dependency-injection container.
 */
using Microsoft.Extensions.DependencyInjection;

using SolreVio.UpgradesService.Interface;
using SolreVio.UpgradesService.Services;

namespace SolreVio.UpgradesService
{
    public static class ServiceCollectionExtension
    {
        /// <summary>
        /// UpgradesService
        /// </summary>
        /// <param name="service"></param>
        /// <returns></returns>
        public static IServiceCollection AddUpgradesService(this IServiceCollection service)
        {
            // Both are transient, so each resolution builds a new instance and receives a new
            // DataSyncService.
            service.AddTransient<IUpgradesService, Services.UpgradesService>();
            service.AddTransient<IDataSyncService, DataSyncService>();
            return service;
        }
    }
}
