/*
 * Exposes the platform peer for a data item inside a combo box to .NET. It can be created from the
 * item and its parent ComboBoxAutomationPeer, wrapped around an existing native reference, or
 * reached by subclasses through the composed constructor. Besides the default-interface wrapper in
 * _defaultLazy, it keeps one lazily built wrapper, for the scroll-item provider, in
 * _lazyInterfaces. GetInterface passes interface queries from native code on to the native object,
 * except those left to the runtime.
 */
namespace Windows.UI.Xaml.Automation.Peers
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public partial class ComboBoxItemDataAutomationPeer : global::Windows.UI.Xaml.Automation.Peers.SelectorItemAutomationPeer, global::Windows.UI.Xaml.Automation.Provider.IScrollItemProvider, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        public ComboBoxItemDataAutomationPeer(object item, global::Windows.UI.Xaml.Automation.Peers.ComboBoxAutomationPeer parent) : base(global::WinRT.DerivedComposed.Instance)
        {
            // For a subclass instance GetType() differs from this class, so hasInner is true and
            // this is passed as the outer object; otherwise comp is null and nothing is
            // aggregated.
            bool hasInner = GetType() != typeof(ComboBoxItemDataAutomationPeer);
            object comp = hasInner ? this : null;
            // Unlike the owner-based peers, the factory receives both the item and its parent
            // peer, together with comp; the pointer returned in contentLocal is released by the
            // finally block.
            var __params = ComboBoxItemDataAutomationPeer._IComboBoxItemDataAutomationPeerFactory.Instance.CreateInstanceWithParentAndItem(item, parent, comp, out var contentLocal);
            try
            {
                // Init assigns _inner, which the lazy factories read only when they are first
                // evaluated.
                global::WinRT.ComWrappersHelper.Init(hasInner, this, __params, contentLocal, out _inner);
                _defaultLazy = new global::System.Lazy<IComboBoxItemDataAutomationPeer>(() => (IComboBoxItemDataAutomationPeer)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IComboBoxItemDataAutomationPeer), _inner));
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>()
                {
                    // Built only when first read; it falls back to NativeObject when _inner is
                    // null, as it is after the composed constructor.
                    [typeof(global::Windows.UI.Xaml.Automation.Provider.IScrollItemProvider)] = new global::System.Lazy<global::Windows.UI.Xaml.Automation.Provider.IScrollItemProvider>(() => (global::Windows.UI.Xaml.Automation.Provider.IScrollItemProvider)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Provider.IScrollItemProvider), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)),
                };
            }
            finally
            {
                // Releases the factory's pointer even when Init or the setup after it throws.
                global::System.Runtime.InteropServices.Marshal.Release(contentLocal);
            }
        }
        protected internal ComboBoxItemDataAutomationPeer(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // Wraps an existing native object by querying objRef for the IID derived from
            // IComboBoxItemDataAutomationPeer.
            _inner = objRef.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Automation.Peers.IComboBoxItemDataAutomationPeer))));
            _defaultLazy = new global::System.Lazy<IComboBoxItemDataAutomationPeer>(() => (IComboBoxItemDataAutomationPeer)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IComboBoxItemDataAutomationPeer), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>()
            {
                [typeof(global::Windows.UI.Xaml.Automation.Provider.IScrollItemProvider)] = new global::System.Lazy<global::Windows.UI.Xaml.Automation.Provider.IScrollItemProvider>(() => (global::Windows.UI.Xaml.Automation.Provider.IScrollItemProvider)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Provider.IScrollItemProvider), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)),
            };
        }
        protected ComboBoxItemDataAutomationPeer(global::WinRT.DerivedComposed composed) : base(composed)
        {
            // No _inner is assigned on this path, so the default wrapper is built as IInspectable
            // over NativeObject and the scroll-item wrapper takes its ?? fallback.
            _defaultLazy = new global::System.Lazy<IComboBoxItemDataAutomationPeer>(() => (IComboBoxItemDataAutomationPeer)(object)new global::WinRT.IInspectable(((global::WinRT.IWinRTObject)this).NativeObject));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>()
            {
                [typeof(global::Windows.UI.Xaml.Automation.Provider.IScrollItemProvider)] = new global::System.Lazy<global::Windows.UI.Xaml.Automation.Provider.IScrollItemProvider>(() => (global::Windows.UI.Xaml.Automation.Provider.IScrollItemProvider)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Provider.IScrollItemProvider), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)),
            };
        }
        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            // The IInspectable IID and IIDs accepted by IsOverridableInterface return NotHandled,
            // leaving them to the runtime's own handling.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Any non-negative HRESULT from TryAs counts as support for iid; a failure code falls
            // through to NotHandled with ppv still null.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // GetRef gives the caller its own reference, so ppv stays valid after objRef
                    // is disposed.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;

                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
