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
    partial class Application
    {
        private global::Windows.UI.Xaml.IApplication CreateDefault()
        {
            return (global::Windows.UI.Xaml.IApplication)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.IApplication), _inner);
        }
        private global::Windows.UI.Xaml.IApplication2 CreateApplication2()
        {
            return (global::Windows.UI.Xaml.IApplication2)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.IApplication2), _inner ?? ((WinRT.IWinRTObject)this).NativeObject) as IApplication2;
        }
        private global::Windows.UI.Xaml.IApplication3 CreateApplication3()
        {
            return (global::Windows.UI.Xaml.IApplication3)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.IApplication3), _inner ?? ((WinRT.IWinRTObject)this).NativeObject) as IApplication3;
        }
        private global::Windows.UI.Xaml.IApplicationOverrides CreateOverrides()
        {
            return (global::Windows.UI.Xaml.IApplicationOverrides)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.IApplicationOverrides), _inner ?? ((WinRT.IWinRTObject)this).NativeObject) as IApplicationOverrides;
        }
        private global::Windows.UI.Xaml.IApplicationOverrides2 CreateOverrides2()
        {
            return (global::Windows.UI.Xaml.IApplicationOverrides2)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.IApplicationOverrides2), _inner ?? ((WinRT.IWinRTObject)this).NativeObject) as IApplicationOverrides2;
        }
        private global::Windows.UI.Xaml.IApplication CreateDefaultFromReference()
        {
            return (global::Windows.UI.Xaml.IApplication)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.IApplication), _inner);
        }
        private global::Windows.UI.Xaml.IApplication2 CreateApplication2FromReference()
        {
            return (global::Windows.UI.Xaml.IApplication2)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.IApplication2), _inner ?? ((WinRT.IWinRTObject)this).NativeObject) as IApplication2;
        }
        private global::Windows.UI.Xaml.IApplication3 CreateApplication3FromReference()
        {
            return (global::Windows.UI.Xaml.IApplication3)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.IApplication3), _inner ?? ((WinRT.IWinRTObject)this).NativeObject) as IApplication3;
        }
        private global::Windows.UI.Xaml.IApplicationOverrides CreateOverridesFromReference()
        {
            return (global::Windows.UI.Xaml.IApplicationOverrides)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.IApplicationOverrides), _inner ?? ((WinRT.IWinRTObject)this).NativeObject) as IApplicationOverrides;
        }
        private global::Windows.UI.Xaml.IApplicationOverrides2 CreateOverrides2FromReference()
        {
            return (global::Windows.UI.Xaml.IApplicationOverrides2)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.IApplicationOverrides2), _inner ?? ((WinRT.IWinRTObject)this).NativeObject) as IApplicationOverrides2;
        }
        private global::Windows.UI.Xaml.IApplication CreateDefaultComposed()
        {
            return (global::Windows.UI.Xaml.IApplication)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.IApplication), _inner ?? ((WinRT.IWinRTObject)this).NativeObject) as IApplication;
        }
        private global::Windows.UI.Xaml.IApplication2 CreateApplication2Composed()
        {
            return (global::Windows.UI.Xaml.IApplication2)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.IApplication2), _inner ?? ((WinRT.IWinRTObject)this).NativeObject) as IApplication2;
        }
        private global::Windows.UI.Xaml.IApplication3 CreateApplication3Composed()
        {
            return (global::Windows.UI.Xaml.IApplication3)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.IApplication3), _inner ?? ((WinRT.IWinRTObject)this).NativeObject) as IApplication3;
        }
        private global::Windows.UI.Xaml.IApplicationOverrides CreateOverridesComposed()
        {
            return (global::Windows.UI.Xaml.IApplicationOverrides)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.IApplicationOverrides), _inner ?? ((WinRT.IWinRTObject)this).NativeObject) as IApplicationOverrides;
        }
        private global::Windows.UI.Xaml.IApplicationOverrides2 CreateOverrides2Composed()
        {
            return (global::Windows.UI.Xaml.IApplicationOverrides2)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.IApplicationOverrides2), _inner ?? ((WinRT.IWinRTObject)this).NativeObject) as IApplicationOverrides2;
        }
        internal partial class _IApplicationFactory : WinRT.IWinRTObject
        {
            private nint ThisPtr => _obj.ThisPtr;
            internal static Application._IApplicationFactory Instance => _instance.Value;

            WinRT.IObjectReference WinRT.IWinRTObject.NativeObject => _obj;
            bool WinRT.IWinRTObject.HasUnwrappableNativeObject => false;

            static _IApplicationFactory()
            {
                _instance = new WinRT.WeakLazy<Application._IApplicationFactory>();
            }
        }

        internal partial class _IApplicationStatics : WinRT.IWinRTObject
        {
            internal static global::Windows.UI.Xaml.IApplicationStatics Instance => (global::Windows.UI.Xaml.IApplicationStatics)(object)_instance.Value;

            WinRT.IObjectReference WinRT.IWinRTObject.NativeObject => _obj;
            bool WinRT.IWinRTObject.HasUnwrappableNativeObject => false;

            static _IApplicationStatics()
            {
                _instance = new WinRT.WeakLazy<Application._IApplicationStatics>();
            }
        }
    }
}
