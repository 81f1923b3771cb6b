/*
 * Registers the downloader services with dependency injection.
 */
using Microsoft.Extensions.DependencyInjection;
using SolreVio.Downloader.Services.Interfaces;
using SolreVio.Downloader.Services.Services;

namespace SolreVio.Downloader.Services
{
    public static class ServiceCollectionExtension
    {

        public static IServiceCollection AddDownloaderService(this IServiceCollection services)
        {
            // Transient, so each resolve gets its own download process and callback, while the
            // settings service below is shared.
            services.AddTransient<IVideoDownload, VideoDownload>();
            services.AddSingleton<IVideoDownloadSetting, VideoDownloadSetting>();

            return services;

        }
    }
}
