/*
 * Projects a native automation peer for a drop-down button, which also exposes
 * IExpandCollapseProvider. It has three construction paths. The public one asks a factory for a
 * new native peer bound to an owner button. The protected internal one wraps an existing
 * reference. The protected DerivedComposed one sets _inner nowhere in its body. Each path
 * registers a lazy IExpandCollapseProvider view that uses _inner or, if that is null,
 * NativeObject. GetInterface forwards other interface queries to the native object.
 */
#pragma warning disable 0109

#pragma warning disable 1591

namespace Windows.UI.Xaml.Controls
{
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.17763.0")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 458752u)]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    public partial class DropDownButtonAutomationPeer : global::Windows.UI.Xaml.Automation.Peers.ButtonAutomationPeer, global::Windows.UI.Xaml.Automation.Provider.IExpandCollapseProvider, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Creates the native peer for owner. The base receives DerivedComposed.Instance, so the
        /// base constructor does not create a second native object.
        /// </summary>
        public DropDownButtonAutomationPeer(global::Windows.UI.Xaml.Controls.DropDownButton owner) : base(global::WinRT.DerivedComposed.Instance)
        {
            // doCreate is true only for subclasses. For example, new
            // DropDownButtonAutomationPeer(b) passes null as the outer object, while a derived
            // peer passes this so the native object can call back into it.
            var doCreate = GetType() != typeof(global::Windows.UI.Xaml.Controls.DropDownButtonAutomationPeer);
            // owner is handed to the factory along with the optional outer object. Besides the
            // returned pointer, inner carries a reference that the finally block releases.
            global::System.IntPtr ptr = _IDropDownButtonAutomationPeerFactory.Instance.CreateInstance(owner, doCreate ? this : null, out var inner);
            try
            {
                // Init sets _inner from ptr and inner. Both lazy views created below read _inner
                // when they are first used.
                global::WinRT.ComWrappersHelper.Init(doCreate, this, ptr, inner, out _inner);
                _defaultLazy = new global::System.Lazy<Windows.UI.Xaml.Controls.IDropDownButtonAutomationPeer>(() => (global::Windows.UI.Xaml.Controls.IDropDownButtonAutomationPeer)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IDropDownButtonAutomationPeer), _inner));
                // IExpandCollapseProvider is served lazily. If _inner is null when the view is
                // first built, NativeObject is queried instead.
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object> { { typeof(global::Windows.UI.Xaml.Automation.Provider.IExpandCollapseProvider), new global::System.Lazy<Windows.UI.Xaml.Automation.Provider.IExpandCollapseProvider>(() => (global::Windows.UI.Xaml.Automation.Provider.IExpandCollapseProvider)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Provider.IExpandCollapseProvider), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject))}};
            }
            finally
            {
                // The reference in inner is released on both the success path and the exception
                // path.
                global::System.Runtime.InteropServices.Marshal.Release(inner);
            }
        }
        /// <summary>
        /// Wraps an existing native peer reference without calling the factory.
        /// </summary>
        protected internal  DropDownButtonAutomationPeer(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // Narrows objRef to the IID derived from the helper type of
            // IDropDownButtonAutomationPeer, and stores the result as _inner.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Controls.IDropDownButtonAutomationPeer))));
            _defaultLazy = new global::System.Lazy<Windows.UI.Xaml.Controls.IDropDownButtonAutomationPeer>(() => (global::Windows.UI.Xaml.Controls.IDropDownButtonAutomationPeer)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IDropDownButtonAutomationPeer), _inner));
            // This registers the same IExpandCollapseProvider view as the public constructor, so
            // every path exposes that interface the same way.
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object> { { typeof(global::Windows.UI.Xaml.Automation.Provider.IExpandCollapseProvider), new global::System.Lazy<Windows.UI.Xaml.Automation.Provider.IExpandCollapseProvider>(() => (global::Windows.UI.Xaml.Automation.Provider.IExpandCollapseProvider)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Provider.IExpandCollapseProvider), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject))}};
        }
        /// <summary>
        /// Passes the DerivedComposed token to the base constructor and does not assign _inner in
        /// its body. The views below are built to work from NativeObject instead.
        /// </summary>
        protected  DropDownButtonAutomationPeer(global::WinRT.DerivedComposed _) : base(_)
        {
            // The default view wraps NativeObject in an IInspectable rather than wrapping _inner,
            // since this path assigns no _inner.
            _defaultLazy = new global::System.Lazy<Windows.UI.Xaml.Controls.IDropDownButtonAutomationPeer>(() => (global::Windows.UI.Xaml.Controls.IDropDownButtonAutomationPeer)new global::WinRT.IInspectable(((global::WinRT.IWinRTObject)this).NativeObject));
            // The ?? fallback matters here: with _inner null, the IExpandCollapseProvider view is
            // built over NativeObject.
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object> { { typeof(global::Windows.UI.Xaml.Automation.Provider.IExpandCollapseProvider), new global::System.Lazy<Windows.UI.Xaml.Automation.Provider.IExpandCollapseProvider>(() => (global::Windows.UI.Xaml.Automation.Provider.IExpandCollapseProvider)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Provider.IExpandCollapseProvider), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject))}};
        }

        /// <summary>
        /// Answers native interface queries for the peer. ppv is cleared first, so a NotHandled
        /// result carries a zero pointer.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // Overridable interfaces and IInspectable are left to the default handling.
            // IExpandCollapseProvider queries from native code reach the lookup below.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // TryAs asks the native object for iid. A negative code means it is unsupported and
            // leads to NotHandled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> objRef) >= 0)
            {
                using (objRef)
                {
                    // GetRef supplies the pointer before the using block disposes objRef.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
