/*
 * Wraps a native MenuFlyoutItem automation peer and exposes it as an invoke provider. The public
 * constructor creates the native peer through the factory and composes it with a managed subclass
 * when one is being built, the objRef constructor adopts an existing native object, and the
 * DerivedComposed constructor serves subclasses. All three fill _defaultLazy and a one-entry
 * _lazyInterfaces table whose wrappers are built on first use. GetInterface sends COM queries to
 * the native object, except overridable interfaces and IInspectable.
 */
namespace Windows.UI.Xaml.Automation.Peers
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public partial class MenuFlyoutItemAutomationPeer : global::Windows.UI.Xaml.Automation.Peers.FrameworkElementAutomationPeer, global::Windows.UI.Xaml.Automation.Provider.IInvokeProvider, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Creates the native peer for owner and ties this managed object to it.
        /// </summary>
        public MenuFlyoutItemAutomationPeer(global::Windows.UI.Xaml.Controls.MenuFlyoutItem owner) : base(global::WinRT.DerivedComposed.Instance)
        {
            // A plain MenuFlyoutItemAutomationPeer passes null; a derived class passes this, so
            // the native peer is created as the inner part of a composed object.
            var __this = GetType() != typeof(global::Windows.UI.Xaml.Automation.Peers.MenuFlyoutItemAutomationPeer) ? this : null;
            var __m = _IMenuFlyoutItemAutomationPeerFactory.Instance;
            // The out parameter ____innerInterface is a raw pointer with a reference that the
            // finally block releases.
            var __retval = __m.CreateInstanceWithOwner(owner, __this, out var ____innerInterface);
            try
            {
                // Sets _inner from the factory results, handling the composed and non-composed
                // cases differently based on the first argument.
                global::WinRT.ComWrappersHelper.Init(__this is object, this, __retval, ____innerInterface, out _inner);
                _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Automation.Peers.IMenuFlyoutItemAutomationPeer>(() => (global::Windows.UI.Xaml.Automation.Peers.IMenuFlyoutItemAutomationPeer)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Peers.IMenuFlyoutItemAutomationPeer), _inner));
                // Only IInvokeProvider is mapped, matching the one provider interface this class
                // declares; the wrapper uses NativeObject if _inner is null.
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>() { { typeof(global::Windows.UI.Xaml.Automation.Provider.IInvokeProvider), new global::System.Lazy<global::Windows.UI.Xaml.Automation.Provider.IInvokeProvider>(() => (global::Windows.UI.Xaml.Automation.Provider.IInvokeProvider)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Provider.IInvokeProvider), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) } };
            }
            finally
            {
                // The factory's reference is released even when Init throws, so the raw pointer
                // never stays counted after construction ends.
                global::System.Runtime.InteropServices.Marshal.Release(____innerInterface);
            }
        }
        /// <summary>
        /// Wraps an already existing native object instead of creating a new one.
        /// </summary>
        protected internal MenuFlyoutItemAutomationPeer(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // _inner is obtained by querying objRef for the IMenuFlyoutItemAutomationPeer IID, not
            // by keeping objRef itself.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Automation.Peers.IMenuFlyoutItemAutomationPeer))));
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Automation.Peers.IMenuFlyoutItemAutomationPeer>(() => (global::Windows.UI.Xaml.Automation.Peers.IMenuFlyoutItemAutomationPeer)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Peers.IMenuFlyoutItemAutomationPeer), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>() { { typeof(global::Windows.UI.Xaml.Automation.Provider.IInvokeProvider), new global::System.Lazy<global::Windows.UI.Xaml.Automation.Provider.IInvokeProvider>(() => (global::Windows.UI.Xaml.Automation.Provider.IInvokeProvider)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Provider.IInvokeProvider), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) } };
        }
        protected MenuFlyoutItemAutomationPeer(global::WinRT.DerivedComposed _) : base(_)
        {
            // _inner is never assigned here, so the default interface is built as IInspectable
            // over NativeObject instead.
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Automation.Peers.IMenuFlyoutItemAutomationPeer>(() => (global::Windows.UI.Xaml.Automation.Peers.IMenuFlyoutItemAutomationPeer)(object)new global::WinRT.IInspectable(((global::WinRT.IWinRTObject)this).NativeObject));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>() { { typeof(global::Windows.UI.Xaml.Automation.Provider.IInvokeProvider), new global::System.Lazy<global::Windows.UI.Xaml.Automation.Provider.IInvokeProvider>(() => (global::Windows.UI.Xaml.Automation.Provider.IInvokeProvider)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Provider.IInvokeProvider), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) } };
        }
        /// <summary>
        /// COM query hook; ppv is set to zero first so that every NotHandled return leaves it
        /// empty.
        /// </summary>
        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // Overridable IIDs and IInspectable are left to the runtime so the native object does
            // not answer for them.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // A non-negative HRESULT from TryAs means the native object supports iid.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // The returned pointer keeps its own reference, so the using block can dispose
                    // objRef without freeing what ppv points to.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            // Unsupported iid: NotHandled with ppv zero.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
