using Microsoft.Extensions.DependencyInjection;
using SolreVio.Core.Wpf;
using SolreVio.ScreenRecorder.Services;
using SolreVio.ScreenRecorder.Views;

namespace SolreVio.ScreenRecorder;

/// <summary>
/// Entry point the host uses to register the screen recorder services and obtain its root view.
/// </summary>
public class PlugModule : PlugModuleBase
{
    public override void OnConfigureIoC(IServiceCollection services)
    {
        services.AddScreenRecorderService();
    }

    public override FrameworkElement RootView() => new ScreenRecorderView();
}
