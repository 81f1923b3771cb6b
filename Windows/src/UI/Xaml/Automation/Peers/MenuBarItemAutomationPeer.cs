/*
 * Wraps a native MenuBarItem automation peer and lets managed subclasses compose with it. Every
 * constructor fills _defaultLazy and _lazyInterfaces, which turn the native object into the
 * default interface and into the expand/collapse and invoke provider interfaces on first use. The
 * public constructor builds a new native peer through the factory, the objRef constructor adopts
 * an existing native object, and the DerivedComposed constructor serves subclasses. GetInterface
 * answers COM queries by forwarding most IIDs to the native object, leaving overridable interfaces
 * and IInspectable to the runtime's default handling.
 */
namespace Windows.UI.Xaml.Automation.Peers
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 458752u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.17763.0")]
    public partial class MenuBarItemAutomationPeer : global::Windows.UI.Xaml.Automation.Peers.FrameworkElementAutomationPeer, global::Windows.UI.Xaml.Automation.Provider.IExpandCollapseProvider, global::Windows.UI.Xaml.Automation.Provider.IInvokeProvider, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Builds a new native peer for owner; when a subclass runs it, the managed object is
        /// passed as the outer object of the composed pair.
        /// </summary>
        public MenuBarItemAutomationPeer(global::Windows.UI.Xaml.Controls.MenuBarItem owner) : base(global::WinRT.DerivedComposed.Instance)
        {
            // Example: new MenuBarItemAutomationPeer(item) has GetType() equal to this class, so
            // null is passed and no composition occurs; a class MyPeer deriving from it passes
            // this instead.
            var __this = GetType() != typeof(global::Windows.UI.Xaml.Automation.Peers.MenuBarItemAutomationPeer) ? this : null;
            var __m = _IMenuBarItemAutomationPeerFactory.Instance;
            // Besides the new object, the factory hands back a raw inner pointer in
            // ____innerInterface that carries a reference this constructor has to give back.
            var __retval = __m.CreateInstance(owner, __this, out var ____innerInterface);
            try
            {
                // Init is told whether composition happened (__this is object) and sets _inner
                // from the returned object and inner pointer; the lazy wrappers below read _inner
                // when first used.
                global::WinRT.ComWrappersHelper.Init(__this is object, this, __retval, ____innerInterface, out _inner);
                // Nothing is wrapped until _defaultLazy.Value is first read; the single-interface
                // wrapper over _inner is then built once and reused.
                _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Automation.Peers.IMenuBarItemAutomationPeer>(() => (global::Windows.UI.Xaml.Automation.Peers.IMenuBarItemAutomationPeer)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Peers.IMenuBarItemAutomationPeer), _inner));
                // One lazy entry per provider interface the class declares, keyed by its Type;
                // each falls back to NativeObject if _inner is null, as it is not assigned in the
                // DerivedComposed constructor.
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>() { { typeof(global::Windows.UI.Xaml.Automation.Provider.IExpandCollapseProvider), new global::System.Lazy<global::Windows.UI.Xaml.Automation.Provider.IExpandCollapseProvider>(() => (global::Windows.UI.Xaml.Automation.Provider.IExpandCollapseProvider)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Provider.IExpandCollapseProvider), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) }, { typeof(global::Windows.UI.Xaml.Automation.Provider.IInvokeProvider), new global::System.Lazy<global::Windows.UI.Xaml.Automation.Provider.IInvokeProvider>(() => (global::Windows.UI.Xaml.Automation.Provider.IInvokeProvider)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Provider.IInvokeProvider), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) } };
            }
            finally
            {
                // Runs whether or not the try block throws, so the factory's reference on the
                // inner pointer is dropped exactly once.
                global::System.Runtime.InteropServices.Marshal.Release(____innerInterface);
            }
        }
        /// <summary>
        /// Adopts a native object that already exists; no factory call and no composition take
        /// place.
        /// </summary>
        protected internal MenuBarItemAutomationPeer(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // Queries objRef for the IID of IMenuBarItemAutomationPeer, found through its helper
            // type, so _inner holds a reference of that interface.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Automation.Peers.IMenuBarItemAutomationPeer))));
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Automation.Peers.IMenuBarItemAutomationPeer>(() => (global::Windows.UI.Xaml.Automation.Peers.IMenuBarItemAutomationPeer)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Peers.IMenuBarItemAutomationPeer), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>() { { typeof(global::Windows.UI.Xaml.Automation.Provider.IExpandCollapseProvider), new global::System.Lazy<global::Windows.UI.Xaml.Automation.Provider.IExpandCollapseProvider>(() => (global::Windows.UI.Xaml.Automation.Provider.IExpandCollapseProvider)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Provider.IExpandCollapseProvider), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) }, { typeof(global::Windows.UI.Xaml.Automation.Provider.IInvokeProvider), new global::System.Lazy<global::Windows.UI.Xaml.Automation.Provider.IInvokeProvider>(() => (global::Windows.UI.Xaml.Automation.Provider.IInvokeProvider)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Provider.IInvokeProvider), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) } };
        }
        protected MenuBarItemAutomationPeer(global::WinRT.DerivedComposed _) : base(_)
        {
            // Unlike the other constructors, the default interface is wrapped as IInspectable over
            // NativeObject, since _inner is not set on this path.
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Automation.Peers.IMenuBarItemAutomationPeer>(() => (global::Windows.UI.Xaml.Automation.Peers.IMenuBarItemAutomationPeer)(object)new global::WinRT.IInspectable(((global::WinRT.IWinRTObject)this).NativeObject));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>() { { typeof(global::Windows.UI.Xaml.Automation.Provider.IExpandCollapseProvider), new global::System.Lazy<global::Windows.UI.Xaml.Automation.Provider.IExpandCollapseProvider>(() => (global::Windows.UI.Xaml.Automation.Provider.IExpandCollapseProvider)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Provider.IExpandCollapseProvider), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) }, { typeof(global::Windows.UI.Xaml.Automation.Provider.IInvokeProvider), new global::System.Lazy<global::Windows.UI.Xaml.Automation.Provider.IInvokeProvider>(() => (global::Windows.UI.Xaml.Automation.Provider.IInvokeProvider)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Provider.IInvokeProvider), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) } };
        }
        /// <summary>
        /// Called by the runtime when COM code queries this object for iid; ppv holds a usable
        /// pointer only when Handled is returned.
        /// </summary>
        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // Overridable interfaces and IInspectable return NotHandled so the runtime's default
            // lookup answers them rather than the native object.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // TryAs returns an HRESULT, and any value at or above zero is a success code, so S_OK
            // and S_FALSE both count as found.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // GetRef hands out a pointer with its own reference, so disposing objRef when
                    // the using block ends leaves ppv valid for the caller.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            // The native object lacks iid: ppv stays zero and the runtime falls back to its
            // default handling.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
