/*
 * Registers the task factory as a singleton, so all consumers share one factory, and registers the
 * concrete job service per scope, resolvable only by its class type.
 */
using Microsoft.Extensions.DependencyInjection;
using SolreVio.AutoTaskService.Interfaces;
using SolreVio.AutoTaskService.Services;

namespace SolreVio.AutoTaskService;

public static class ServiceCollectionExtension
{
    public static IServiceCollection AddAutoTaskService(this IServiceCollection service)
    {
        service.AddSingleton<IAutoTaskFactoryService, AutoTaskFactoryService>();
        service.AddScoped<AutoTaskJobService>();

        return service;
    }
}
