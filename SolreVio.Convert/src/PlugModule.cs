/*
 * Connects the Convert module to the host by adding its services to the container and supplying
 * its root view.
 */
using Microsoft.Extensions.DependencyInjection;
using SolreVio.Convert.Services;
using SolreVio.Convert.Views;
using SolreVio.Core.Wpf;
using System.Windows;

namespace SolreVio.Convert;

public class PlugModule : PlugModuleBase
{
    public override void OnConfigureIoC(IServiceCollection services)
    {
        services.AddConvertService();
    }

    /// <summary>
    /// Each call builds a new view instance.
    /// </summary>
    public override FrameworkElement RootView() => new ConvertRootView();
}
