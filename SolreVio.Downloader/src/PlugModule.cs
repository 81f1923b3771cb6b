/*
 * Plugin entry point that registers the downloader services in the IoC container and gives
 * DownloaderView as the module's root view.
 */
using System.Windows;
using Microsoft.Extensions.DependencyInjection;
using SolreVio.Core.Wpf;
using SolreVio.Downloader.Models;
using SolreVio.Downloader.Services;
using SolreVio.Downloader.Views;

namespace SolreVio.Downloader;

public class PlugModule : PlugModuleBase
{
    public override void OnConfigureIoC(IServiceCollection services)
    {

        services.AddDownloaderService();
    }

    public override FrameworkElement RootView() =>
        new DownloaderView();

}
