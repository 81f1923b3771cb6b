/*
 * Projects the native VirtualizingPanel runtime class as an unsealed XAML Panel that also exposes
 * the overridable IVirtualizingPanelOverrides interface. One constructor wraps an existing native
 * object. The other serves composed construction from a derived class and does not set _inner.
 * Both register lazy wrappers for the protected and overrides interfaces, each using _inner when
 * set and otherwise the object's NativeObject. Interface queries not left to the runtime are
 * forwarded to the native object.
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
    public partial class VirtualizingPanel :
        global::Windows.UI.Xaml.Controls.Panel,
        global::Windows.UI.Xaml.Controls.IVirtualizingPanelOverrides,
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Existing-object path: _inner is set first, so the lazy entries below resolve against it.
        /// </summary>
        protected internal VirtualizingPanel(WinRT.IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(WinRT.GuidGenerator.GetIID(WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Controls.IVirtualizingPanel))));
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Controls.IVirtualizingPanel>(() =>
            {
                return (Windows.UI.Xaml.Controls.IVirtualizingPanel)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(Windows.UI.Xaml.Controls.IVirtualizingPanel), _inner);
            });
            // Each entry maps an interface type to a Lazy that builds its wrapper on first use;
            // two interfaces are registered here.
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object> 
            { 
                { typeof(Windows.UI.Xaml.Controls.IVirtualizingPanelProtected), new global::System.Lazy<Windows.UI.Xaml.Controls.IVirtualizingPanelProtected>(() =>
                {
                    // The ?? fallback means the entry still works when _inner is null, using this
                    // object's NativeObject instead.
                    return (Windows.UI.Xaml.Controls.IVirtualizingPanelProtected)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(Windows.UI.Xaml.Controls.IVirtualizingPanelProtected), _inner ?? ((WinRT.IWinRTObject)this).NativeObject);
                })},
                { typeof(Windows.UI.Xaml.Controls.IVirtualizingPanelOverrides), new global::System.Lazy<Windows.UI.Xaml.Controls.IVirtualizingPanelOverrides>(() =>
                {
                    return (Windows.UI.Xaml.Controls.IVirtualizingPanelOverrides)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(Windows.UI.Xaml.Controls.IVirtualizingPanelOverrides), _inner ?? ((WinRT.IWinRTObject)this).NativeObject);
                })}
            };
        }
        /// <summary>
        /// Composed path for derived classes: _inner is not assigned here, so every lambda below
        /// falls back to NativeObject.
        /// </summary>
        protected VirtualizingPanel(WinRT.DerivedComposed derived) : base(derived)
        {
            // Unlike the other constructor, the default interface here is an IInspectable over
            // NativeObject, not a single-interface wrapper over _inner.
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Controls.IVirtualizingPanel>(() =>
            {
                return (Windows.UI.Xaml.Controls.IVirtualizingPanel)(object)new WinRT.IInspectable(((WinRT.IWinRTObject)this).NativeObject);
            });
            // Same two entries as the existing-object constructor, so both construction paths
            // expose the protected and overrides interfaces.
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object> 
            { 
                { typeof(Windows.UI.Xaml.Controls.IVirtualizingPanelProtected), new global::System.Lazy<Windows.UI.Xaml.Controls.IVirtualizingPanelProtected>(() =>
                {
                    return (Windows.UI.Xaml.Controls.IVirtualizingPanelProtected)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(Windows.UI.Xaml.Controls.IVirtualizingPanelProtected), _inner ?? ((WinRT.IWinRTObject)this).NativeObject);
                })},
                { typeof(Windows.UI.Xaml.Controls.IVirtualizingPanelOverrides), new global::System.Lazy<Windows.UI.Xaml.Controls.IVirtualizingPanelOverrides>(() =>
                {
                    return (Windows.UI.Xaml.Controls.IVirtualizingPanelOverrides)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(Windows.UI.Xaml.Controls.IVirtualizingPanelOverrides), _inner ?? ((WinRT.IWinRTObject)this).NativeObject);
                })}
            };
        }
        /// <summary>
        /// Hands overridable IIDs and IInspectable back to the runtime; other IIDs are resolved
        /// through NativeObject.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            if (this.IsOverridableInterface(iid) || typeof(WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Using NativeObject rather than _inner lets this work on the composed path, where
            // _inner is never set in the code shown.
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
