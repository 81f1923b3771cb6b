using System;
using System.Collections.Generic;
using System.Windows;
using CommunityToolkit.Mvvm.DependencyInjection;
using Microsoft.Extensions.DependencyInjection;

namespace SolreVio.Core.Wpf
{
    /// <summary>
    /// Base of the program's Application. Services are added to ServiceDescriptors from the
    /// constructor on; at startup OnConfigureIoC runs (the plug-in modules handed to
    /// AddPlugModules add theirs in the base implementation), then the provider is built once and
    /// handed to Ioc.Default, through which the view models resolve their services.
    /// </summary>
    public class AppBase : Application
    {
        private readonly List<PlugModuleBase> _plugModules = new();

        public IServiceCollection ServiceDescriptors { get; } = new ServiceCollection();

        public IServiceProvider ServiceProvider { get; set; }

        /// <summary>
        /// Lets each plug-in module added through AddPlugModules register its services.
        /// </summary>
        protected virtual void OnConfigureIoC(IServiceCollection services)
        {
            foreach (var plugModule in _plugModules)
            {
                plugModule.OnConfigureIoC(services);
            }
        }

        public void AddPlugModules(PlugModuleBase[] plugModules)
        {
            _plugModules.AddRange(plugModules);
        }

        protected override void OnStartup(StartupEventArgs e)
        {
            OnConfigureIoC(ServiceDescriptors);
            ServiceProvider = ServiceDescriptors.BuildServiceProvider();
            Ioc.Default.ConfigureServices(ServiceProvider);
            base.OnStartup(e);
        }

        protected override void OnExit(ExitEventArgs e)
        {
            base.OnExit(e);
            (ServiceProvider as IDisposable)?.Dispose();
        }
    }
}
