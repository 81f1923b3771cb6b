/*
 * Projects the native WebView as a sealed XAML FrameworkElement. The internal constructor wraps an
 * existing native object, storing its IWebView view in _inner. It then registers six further
 * interfaces, IWebView2 through IWebView7, each as a Lazy that builds its wrapper only when first
 * requested. Each wrapper is built over _inner, or over NativeObject if _inner is null.
 * QueryInterface calls not left to the runtime are forwarded to the native object.
 */
#pragma warning disable 0108 // new keyword hiding
#pragma warning disable 0114 // new keyword hiding
namespace Windows.UI.Xaml.Controls
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class WebView :
        global::Windows.UI.Xaml.FrameworkElement,
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Queries the given reference for IWebView; all later wrappers build on this _inner.
        /// </summary>
        internal WebView(WinRT.IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(WinRT.GuidGenerator.GetIID(WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Controls.IWebView))));
            // Default-interface wrapper, built the first time it is needed.
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Controls.IWebView>(() =>
            {
                return (Windows.UI.Xaml.Controls.IWebView)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(Windows.UI.Xaml.Controls.IWebView), _inner);
            });
            // Keyed by interface type, so each of the six entries is looked up independently; a
            // wrapper is built only for the interfaces actually used.
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object> 
            { 
                { typeof(Windows.UI.Xaml.Controls.IWebView2), new global::System.Lazy<Windows.UI.Xaml.Controls.IWebView2>(() =>
                {
                    // Each entry repeats the same pattern, _inner with a NativeObject fallback,
                    // differing only in the interface type.
                    return (Windows.UI.Xaml.Controls.IWebView2)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(Windows.UI.Xaml.Controls.IWebView2), _inner ?? ((WinRT.IWinRTObject)this).NativeObject);
                })},
                { typeof(Windows.UI.Xaml.Controls.IWebView3), new global::System.Lazy<Windows.UI.Xaml.Controls.IWebView3>(() =>
                {
                    return (Windows.UI.Xaml.Controls.IWebView3)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(Windows.UI.Xaml.Controls.IWebView3), _inner ?? ((WinRT.IWinRTObject)this).NativeObject);
                })},
                { typeof(Windows.UI.Xaml.Controls.IWebView4), new global::System.Lazy<Windows.UI.Xaml.Controls.IWebView4>(() =>
                {
                    return (Windows.UI.Xaml.Controls.IWebView4)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(Windows.UI.Xaml.Controls.IWebView4), _inner ?? ((WinRT.IWinRTObject)this).NativeObject);
                })},
                { typeof(Windows.UI.Xaml.Controls.IWebView5), new global::System.Lazy<Windows.UI.Xaml.Controls.IWebView5>(() =>
                {
                    return (Windows.UI.Xaml.Controls.IWebView5)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(Windows.UI.Xaml.Controls.IWebView5), _inner ?? ((WinRT.IWinRTObject)this).NativeObject);
                })},
                { typeof(Windows.UI.Xaml.Controls.IWebView6), new global::System.Lazy<Windows.UI.Xaml.Controls.IWebView6>(() =>
                {
                    return (Windows.UI.Xaml.Controls.IWebView6)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(Windows.UI.Xaml.Controls.IWebView6), _inner ?? ((WinRT.IWinRTObject)this).NativeObject);
                })},
                { typeof(Windows.UI.Xaml.Controls.IWebView7), new global::System.Lazy<Windows.UI.Xaml.Controls.IWebView7>(() =>
                {
                    // Last of the six registered interfaces.
                    return (Windows.UI.Xaml.Controls.IWebView7)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(Windows.UI.Xaml.Controls.IWebView7), _inner ?? ((WinRT.IWinRTObject)this).NativeObject);
                })}
            };
        }
        /// <summary>
        /// Overridable IIDs and IInspectable are declined; any other IID is resolved against the
        /// native object.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            if (this.IsOverridableInterface(iid) || typeof(WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // The query succeeds for a non-negative HRESULT; otherwise the method returns
            // NotHandled with ppv zero.
            if (((WinRT.IWinRTObject)this).NativeObject.TryAs<WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
#pragma warning restore 0108
#pragma warning restore 0114
