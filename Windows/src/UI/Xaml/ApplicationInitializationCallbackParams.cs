#pragma warning disable 0108 // new keyword hiding

#pragma warning disable 0169 // never used

#pragma warning disable 0414 // assigned but its value is never used

#pragma warning disable 0649 // never assigned

namespace Windows.UI.Xaml
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
#if EMBED
    internal
#else
    public
#endif
    sealed partial class ApplicationInitializationCallbackParams : global::System.Runtime.InteropServices.ICustomQueryInterface, WinRT.IWinRTObject
    {
        private nint ThisPtr => _inner is null ?  ((WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;

        private IApplicationInitializationCallbackParams _default => _defaultLazy.Value;

        public static global::Windows.UI.Xaml.ApplicationInitializationCallbackParams FromAbi(global::System.IntPtr thisPtr)
        {
            if(thisPtr == default)
            {
                return null;
            }
            return WinRT.MarshalInspectable<global::Windows.UI.Xaml.ApplicationInitializationCallbackParams>.FromAbi(thisPtr);
        }
        
        public static bool operator ==(ApplicationInitializationCallbackParams x, ApplicationInitializationCallbackParams y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        public static bool operator !=(ApplicationInitializationCallbackParams x, ApplicationInitializationCallbackParams y) => !(x == y);
        public bool Equals(ApplicationInitializationCallbackParams other) => this == other;
        public override bool Equals(object obj) => obj is ApplicationInitializationCallbackParams other && this == other;

        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        WinRT.IObjectReference WinRT.IWinRTObject.NativeObject => _inner;

        private global::Windows.UI.Xaml.IApplicationInitializationCallbackParams AsInternal(InterfaceTag<global::Windows.UI.Xaml.IApplicationInitializationCallbackParams> _) => _default;

        private bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }
  
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            if (IsOverridableInterface(iid) || iid == typeof(WinRT.IInspectable).GUID)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            if (((WinRT.IWinRTObject)this).NativeObject.TryAs<WinRT.Interop.IUnknownVftbl>(iid, out var objRef) < 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            using (objRef)
            {
                ppv = objRef.GetRef();
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
        }
    }
}
