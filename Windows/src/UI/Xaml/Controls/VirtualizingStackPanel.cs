/*
 * Projects the native VirtualizingStackPanel as a sealed OrientedVirtualizingPanel that also
 * exposes IVirtualizingStackPanelOverrides. The internal constructor adopts an existing native
 * object, storing its IVirtualizingStackPanel view in _inner. It also prepares a lazy
 * default-interface wrapper and one lazily built entry for the overrides interface. The
 * QueryInterface hook resolves requests through the native object unless the runtime is to handle
 * them.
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
    public sealed partial class VirtualizingStackPanel :
        global::Windows.UI.Xaml.Controls.Primitives.OrientedVirtualizingPanel,
        global::Windows.UI.Xaml.Controls.IVirtualizingStackPanelOverrides,
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Existing-object path only; being sealed, the class has no aggregation constructor here.
        /// </summary>
        internal VirtualizingStackPanel(WinRT.IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(WinRT.GuidGenerator.GetIID(WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Controls.IVirtualizingStackPanel))));
            // Wrapper for the default interface, created once on first access.
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Controls.IVirtualizingStackPanel>(() =>
            {
                return (Windows.UI.Xaml.Controls.IVirtualizingStackPanel)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(Windows.UI.Xaml.Controls.IVirtualizingStackPanel), _inner);
            });
            // Registers exactly one extra interface, the overrides interface this class
            // implements.
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object> 
            { 
                { typeof(Windows.UI.Xaml.Controls.IVirtualizingStackPanelOverrides), new global::System.Lazy<Windows.UI.Xaml.Controls.IVirtualizingStackPanelOverrides>(() =>
                {
                    // Uses _inner when set, otherwise falls back to NativeObject; after this
                    // constructor _inner is set, so the first branch applies.
                    return (Windows.UI.Xaml.Controls.IVirtualizingStackPanelOverrides)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(Windows.UI.Xaml.Controls.IVirtualizingStackPanelOverrides), _inner ?? ((WinRT.IWinRTObject)this).NativeObject);
                })}
            };
        }
        /// <summary>
        /// Zeroes ppv, declines overridable IIDs and IInspectable, and otherwise forwards to the
        /// native object.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            if (this.IsOverridableInterface(iid) || typeof(WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Handled is returned only when TryAs yields a non-negative HRESULT.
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
