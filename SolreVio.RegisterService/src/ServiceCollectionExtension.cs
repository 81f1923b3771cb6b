using Microsoft.Extensions.DependencyInjection;
using SolreVio.RegisterService.Interface;

namespace SolreVio.RegisterService
{
    public static class ServiceCollectionExtension
    {
        /// <summary>
        /// Registers the licence service, which answers every check through the licence checker
        /// program.
        /// </summary>
        public static IServiceCollection AddRegisterService(this IServiceCollection services)
        {
            services.AddSingleton<IRegisterService, Services.RegisterService>();

            return services;
        }
    }
}
