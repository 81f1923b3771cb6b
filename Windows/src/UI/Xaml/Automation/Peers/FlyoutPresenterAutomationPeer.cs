/*
 * Wraps a native automation peer for a FlyoutPresenter and exposes it as a
 * FrameworkElementAutomationPeer. New instances come from the native factory, which receives this
 * object as outer only when a subclass is being built. Existing native objects are adopted through
 * the objRef constructor. The fields set by the constructors are then used by GetInterface, which
 * resolves native interface queries through the wrapped object.
 */
using WinRT;

namespace Windows.UI.Xaml.Automation.Peers
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public partial class FlyoutPresenterAutomationPeer : global::Windows.UI.Xaml.Automation.Peers.FrameworkElementAutomationPeer, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        public FlyoutPresenterAutomationPeer(global::Windows.UI.Xaml.Controls.FlyoutPresenter owner) : base(WinRT.DerivedComposed.Instance)
        {
            // A type check, so that a user subclass (GetType() differs) gets aggregation while a
            // plain FlyoutPresenterAutomationPeer does not.
            bool isAggregation = GetType() != typeof(global::Windows.UI.Xaml.Automation.Peers.FlyoutPresenterAutomationPeer);
            var __this = isAggregation ? this : null;
            // The factory receives the owner control and the optional outer object. It returns the
            // inner interface and an identity reference that must be released here.
            var __innerInterface = global::Windows.UI.Xaml.Automation.Peers.FlyoutPresenterAutomationPeer._IFlyoutPresenterAutomationPeerFactory.Instance.CreateInstanceWithOwner(owner, __this, out var __innerIdentity);
            try
            {
                // Init fills _inner from the inner interface and identity. It must run before the
                // Lazy below, whose lambda captures _inner.
                global::WinRT.ComWrappersHelper.Init(isAggregation, this, __innerInterface, __innerIdentity, out _inner);
                _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Automation.Peers.IFlyoutPresenterAutomationPeer>(() => (global::Windows.UI.Xaml.Automation.Peers.IFlyoutPresenterAutomationPeer)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Peers.IFlyoutPresenterAutomationPeer), _inner));
                _lazyInterfaces = new System.Collections.Generic.Dictionary<global::System.Type, object>();
            }
            finally
            {
                // The identity reference from the factory is released whether or not the try block
                // succeeded.
                global::System.Runtime.InteropServices.Marshal.Release(__innerIdentity);
            }
        }
        /// <summary>
        /// Adopts a native object by querying objRef for this class's default interface; no factory
        /// call is made.
        /// </summary>
        protected internal FlyoutPresenterAutomationPeer(WinRT.IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Automation.Peers.IFlyoutPresenterAutomationPeer))));
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Automation.Peers.IFlyoutPresenterAutomationPeer>(() => (global::Windows.UI.Xaml.Automation.Peers.IFlyoutPresenterAutomationPeer)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Peers.IFlyoutPresenterAutomationPeer), _inner));
            _lazyInterfaces = new System.Collections.Generic.Dictionary<global::System.Type, object>();
        }

        /// <summary>
        /// Implements ICustomQueryInterface so that the native object answers QueryInterface calls
        /// made through this managed wrapper.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Zero is the value left in ppv on every NotHandled path.
            ppv = global::System.IntPtr.Zero;

            // Overridable interfaces and IInspectable bypass forwarding, which leaves them to the
            // runtime's normal lookup.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A successful TryAs (HRESULT at or above zero) means the native object implements
            // iid.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // GetRef adds a reference for the caller before the using block releases
                    // objRef's own reference.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }

}
