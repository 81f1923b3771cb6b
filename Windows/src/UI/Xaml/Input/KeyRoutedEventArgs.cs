/*
 * Wraps a native key event argument object for managed code and answers COM interface requests on
 * its behalf. The internal constructor narrows the incoming reference to the main key-event
 * interface. It also prepares lazily built wrappers for two later interface versions, so none of
 * them is created until used. GetInterface forwards interface IDs other than IInspectable and
 * overridable ones to the native object held by the wrapper.
 */
#pragma warning disable CS0108 // hides inherited member
#pragma warning disable CS0067 // event is never used
#nullable enable
namespace Windows.UI.Xaml.Input
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class KeyRoutedEventArgs : global::Windows.UI.Xaml.RoutedEventArgs, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        internal KeyRoutedEventArgs(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // Queries the supplied reference for the IID derived from the helper type of
            // IKeyRoutedEventArgs. The result, _inner, is the reference that the other wrappers
            // here are built on.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Input.IKeyRoutedEventArgs))));
            _defaultLazy = new(() => (IKeyRoutedEventArgs)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Input.IKeyRoutedEventArgs), _inner));
            // Each later interface is keyed by its type and wrapped on first request. If _inner is
            // null when a Lazy runs, the wrapper falls back to NativeObject.
            _lazyInterfaces = new() { { typeof(global::Windows.UI.Xaml.Input.IKeyRoutedEventArgs2), new global::System.Lazy<global::Windows.UI.Xaml.Input.IKeyRoutedEventArgs2>(() => (global::Windows.UI.Xaml.Input.IKeyRoutedEventArgs2)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Input.IKeyRoutedEventArgs2), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) }, { typeof(global::Windows.UI.Xaml.Input.IKeyRoutedEventArgs3), new global::System.Lazy<global::Windows.UI.Xaml.Input.IKeyRoutedEventArgs3>(() => (global::Windows.UI.Xaml.Input.IKeyRoutedEventArgs3)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Input.IKeyRoutedEventArgs3), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) } };
        }
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // Returning NotHandled here lets the runtime's default handling answer IInspectable
            // and overridable interfaces instead.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // GetRef hands back a pointer with its own reference, so disposing objRef
                    // afterwards does not invalidate ppv.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
