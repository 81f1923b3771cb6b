/*
 * Registers the implementation as a singleton, so every consumer resolved from the same container
 * shares one work map and one set of exit actions.
 */
namespace SolreVio.WorkingStatusService;

using Microsoft.Extensions.DependencyInjection;
using SolreVio.WorkingStatusService.ITF;
using SolreVio.WorkingStatusService.Impl;

public static class ServiceCollectionExtension
{
    public static IServiceCollection AddWorkingStatusService(this IServiceCollection services)
    {
        services.AddSingleton<IWorkingStatusService, WorkingStatusServiceImpl>();

        return services;
    }
}
