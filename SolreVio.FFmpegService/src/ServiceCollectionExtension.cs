/*
 * Registers FFMpegService as a singleton IFFMpegService. Every consumer therefore shares one
 * instance and its list of running conversion processes.
 */
using Microsoft.Extensions.DependencyInjection;
using SolreVio.FFmpegService.Interfaces;
using SolreVio.FFmpegService.Services;

namespace SolreVio.FFmpegService;

public static class ServiceCollectionExtension
{
    public static IServiceCollection AddFFMpegService(this IServiceCollection services)
    {
        services.AddSingleton<IFFMpegService, FFMpegService>();
        
        return services;
    }
}
