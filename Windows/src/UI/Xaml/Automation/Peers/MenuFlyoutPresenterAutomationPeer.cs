/*
 * Wraps a native MenuFlyoutPresenter automation peer as an items-control peer. The public
 * constructor creates the native peer through the factory, passing this as outer object only for
 * subclasses, while the objRef constructor adopts an existing native object. Both set _inner and a
 * lazily built default interface. GetInterface passes most COM queries to the native object,
 * leaving overridable interfaces and IInspectable to the runtime.
 */
namespace Windows.UI.Xaml.Automation.Peers
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public partial class MenuFlyoutPresenterAutomationPeer : global::Windows.UI.Xaml.Automation.Peers.ItemsControlAutomationPeer, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Creates a native presenter peer for owner through the factory.
        /// </summary>
        public MenuFlyoutPresenterAutomationPeer(global::Windows.UI.Xaml.Controls.MenuFlyoutPresenter owner) : base(global::WinRT.DerivedComposed.Instance)
        {
            // Example: constructing this exact class gives null, so the native peer is not
            // composed; a subclass passes itself as the outer object.
            var __this = GetType() != typeof(global::Windows.UI.Xaml.Automation.Peers.MenuFlyoutPresenterAutomationPeer) ? this : null;
            var __m = _IMenuFlyoutPresenterAutomationPeerFactory.Instance;
            // Returns the created object plus an inner pointer whose reference is released in the
            // finally block.
            var __retval = __m.CreateInstanceWithOwner(owner, __this, out var ____innerInterface);
            try
            {
                global::WinRT.ComWrappersHelper.Init(__this is object, this, __retval, ____innerInterface, out _inner);
                _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Automation.Peers.IMenuFlyoutPresenterAutomationPeer>(() => (global::Windows.UI.Xaml.Automation.Peers.IMenuFlyoutPresenterAutomationPeer)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Peers.IMenuFlyoutPresenterAutomationPeer), _inner));
                // No extra provider interfaces are declared here, so the lazy interface map stays
                // empty.
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>() { };
            }
            finally
            {
                // Always reached, so the inner pointer's reference is released even if setup
                // throws.
                global::System.Runtime.InteropServices.Marshal.Release(____innerInterface);
            }
        }
        /// <summary>
        /// Adopts an existing native object instead of calling the factory.
        /// </summary>
        protected internal MenuFlyoutPresenterAutomationPeer(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // _inner comes from querying objRef for the IMenuFlyoutPresenterAutomationPeer IID.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Automation.Peers.IMenuFlyoutPresenterAutomationPeer))));
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Automation.Peers.IMenuFlyoutPresenterAutomationPeer>(() => (global::Windows.UI.Xaml.Automation.Peers.IMenuFlyoutPresenterAutomationPeer)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Peers.IMenuFlyoutPresenterAutomationPeer), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>() { };
        }
        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // NotHandled here hands overridable interfaces and IInspectable to the runtime's
            // default lookup.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // Success HRESULTs are zero or positive, so any of them means the native object
            // supports iid.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // The pointer from GetRef carries its own reference, which outlives the
                    // disposal of objRef.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            // The native object rejected iid; ppv remains zero.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
