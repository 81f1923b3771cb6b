using System.Windows;
using Microsoft.Extensions.DependencyInjection;

namespace SolreVio.Core.Wpf
{
    /// <summary>
    /// Base of a plug-in's PlugModule, which the program creates by name from the plug-in's
    /// assembly and shows as one tab.
    /// </summary>
    public class PlugModuleBase
    {
        public PlugModuleBase()
        {
        }

        /// <summary>
        /// Registers the plug-in's services before the program's service provider is built.
        /// </summary>
        public virtual void OnConfigureIoC(IServiceCollection services)
        {
        }

        /// <summary>
        /// The view shown in the plug-in's tab; null when the plug-in has none.
        /// </summary>
        public virtual FrameworkElement RootView()
        {
            return null;
        }

        /// <summary>
        /// Called when the plug-in's tab is selected; false refuses the switch to it.
        /// </summary>
        public virtual bool OnSelect()
        {
            return true;
        }
    }
}
