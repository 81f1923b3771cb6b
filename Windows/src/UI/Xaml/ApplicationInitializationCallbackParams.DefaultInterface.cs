#pragma warning disable 0108 // new keyword hiding

#pragma warning disable 0169 // never used

#pragma warning disable 0414 // assigned but its value is never used

#pragma warning disable 0649 // never assigned

namespace Windows.UI.Xaml
{
#if EMBED
    internal
#else
    public
#endif
    sealed partial class ApplicationInitializationCallbackParams
    {
        private global::Windows.UI.Xaml.IApplicationInitializationCallbackParams CreateDefault()
        {
            return (global::Windows.UI.Xaml.IApplicationInitializationCallbackParams)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.IApplicationInitializationCallbackParams), _inner);
        }
    }
}
