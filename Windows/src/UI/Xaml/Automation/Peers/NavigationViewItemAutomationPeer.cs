/*
 * Wraps a native NavigationViewItem automation peer on top of the list view item peer. The public
 * constructor creates the native peer through the factory and composes it with a managed subclass
 * when one is being built; the objRef constructor adopts an existing native object. Both set
 * _inner and a default interface wrapper built on first use. GetInterface forwards COM queries to
 * the native object, except overridable interfaces and IInspectable.
 */
namespace Windows.UI.Xaml.Automation.Peers
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 327680u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.16299.0")]
    public partial class NavigationViewItemAutomationPeer : global::Windows.UI.Xaml.Automation.Peers.ListViewItemAutomationPeer, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Creates a native peer for owner and binds it to this managed object.
        /// </summary>
        public NavigationViewItemAutomationPeer(global::Windows.UI.Xaml.Controls.NavigationViewItem owner) : base(global::WinRT.DerivedComposed.Instance)
        {
            // Only when the runtime type is a subclass is this passed as the outer object; a
            // direct instance passes null.
            var __this = GetType() != typeof(global::Windows.UI.Xaml.Automation.Peers.NavigationViewItemAutomationPeer) ? this : null;
            var __m = _INavigationViewItemAutomationPeerFactory.Instance;
            // ____innerInterface receives a raw pointer whose reference this constructor owns and
            // must release.
            var __retval = __m.CreateInstanceWithOwner(owner, __this, out var ____innerInterface);
            try
            {
                global::WinRT.ComWrappersHelper.Init(__this is object, this, __retval, ____innerInterface, out _inner);
                _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Automation.Peers.INavigationViewItemAutomationPeer>(() => (global::Windows.UI.Xaml.Automation.Peers.INavigationViewItemAutomationPeer)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Peers.INavigationViewItemAutomationPeer), _inner));
                // The class adds no provider interfaces of its own, so no lazy entries are
                // registered.
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>() { };
            }
            finally
            {
                // Releases the factory's reference whether construction succeeds or throws.
                global::System.Runtime.InteropServices.Marshal.Release(____innerInterface);
            }
        }
        /// <summary>
        /// Wraps a native object that already exists, without creating or composing.
        /// </summary>
        protected internal NavigationViewItemAutomationPeer(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // Queries objRef for the INavigationViewItemAutomationPeer IID and keeps that
            // reference as _inner.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Automation.Peers.INavigationViewItemAutomationPeer))));
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Automation.Peers.INavigationViewItemAutomationPeer>(() => (global::Windows.UI.Xaml.Automation.Peers.INavigationViewItemAutomationPeer)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Peers.INavigationViewItemAutomationPeer), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>() { };
        }
        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // Overridable interfaces and IInspectable go to the runtime's default handling instead
            // of the native object.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // An HRESULT of zero or more from TryAs means iid is supported.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // GetRef supplies an extra reference for the caller, so ppv stays valid after
                    // objRef is disposed.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            // iid is unsupported; ppv is left as zero.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
