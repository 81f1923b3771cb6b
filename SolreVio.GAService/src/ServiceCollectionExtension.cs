/*
 * Registers GAService as the single shared IGAService, so its list of sent URLs lasts as long as
 * the container.
 */
using Microsoft.Extensions.DependencyInjection;
using SolreVio.GAService.Interfaces;
using SolreVio.GAService.Services;

namespace SolreVio.GAService;

public static class ServiceCollectionExtension
{
    public static IServiceCollection AddGaService(this IServiceCollection services)
    {
        services.AddSingleton<IGAService, Services.GAService>();

        return services;
    }
}
