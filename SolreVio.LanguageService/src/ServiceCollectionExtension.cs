/*
 * Registers the language service as a singleton after running the caller's setup action on a new
 * LanguageOption.
 */
using Microsoft.Extensions.DependencyInjection;
using SolreVio.LanguageService.Interface;
using SolreVio.LanguageService.Options;
using SolreVio.LanguageService.Services;

namespace SolreVio.LanguageService
{
    public static class ServiceCollectionExtension
    {
        public static IServiceCollection AddLanguageService(
            this IServiceCollection services,
            Action<LanguageOption> setupAction)
        {
            if (setupAction is null)
            {
                throw new ArgumentNullException(nameof(setupAction));
            }
            var option = new LanguageOption();
            // The option object is neither stored nor registered, so only side effects of the
            // action itself, such as calling SetDefault, remain.
            setupAction(option);

            // As a singleton, one cached culture list and one current culture are shared by all
            // consumers.
            services.AddSingleton<ILanguageService, Services.LanguageService>();

            return services;
        }
    }
}
