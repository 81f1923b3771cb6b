/*
 * Wraps a native automation peer for a GridView and exposes it as a ListViewBaseAutomationPeer.
 * Construction either calls the native factory with the GridView owner or adopts a native object
 * passed in as objRef. With the factory, this object becomes the outer only when a subclass is
 * being built. After construction, GetInterface relies on the wrapped native object to answer
 * QueryInterface requests.
 */
using WinRT;

namespace Windows.UI.Xaml.Automation.Peers
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public partial class GridViewAutomationPeer : global::Windows.UI.Xaml.Automation.Peers.ListViewBaseAutomationPeer, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        public GridViewAutomationPeer(global::Windows.UI.Xaml.Controls.GridView owner) : base(WinRT.DerivedComposed.Instance)
        {
            // True only for subclasses; for an exact GridViewAutomationPeer, no outer object is
            // passed and the factory creates a standalone instance.
            bool isAggregation = GetType() != typeof(global::Windows.UI.Xaml.Automation.Peers.GridViewAutomationPeer);
            var __this = isAggregation ? this : null;
            // The factory hands back the inner interface and an identity reference that this
            // constructor must release.
            var __innerInterface = global::Windows.UI.Xaml.Automation.Peers.GridViewAutomationPeer._IGridViewAutomationPeerFactory.Instance.CreateInstanceWithOwner(owner, __this, out var __innerIdentity);
            try
            {
                // _inner is set here, and the default-interface Lazy on the next line captures it.
                global::WinRT.ComWrappersHelper.Init(isAggregation, this, __innerInterface, __innerIdentity, out _inner);
                _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Automation.Peers.IGridViewAutomationPeer>(() => (global::Windows.UI.Xaml.Automation.Peers.IGridViewAutomationPeer)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Peers.IGridViewAutomationPeer), _inner));
                _lazyInterfaces = new System.Collections.Generic.Dictionary<global::System.Type, object>();
            }
            finally
            {
                // This release in finally balances the reference the factory returned, on both the
                // success and the exception paths.
                global::System.Runtime.InteropServices.Marshal.Release(__innerIdentity);
            }
        }
        /// <summary>
        /// Takes an existing object reference and queries it for IGridViewAutomationPeer's IID
        /// instead of creating a new native peer.
        /// </summary>
        protected internal GridViewAutomationPeer(WinRT.IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Automation.Peers.IGridViewAutomationPeer))));
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Automation.Peers.IGridViewAutomationPeer>(() => (global::Windows.UI.Xaml.Automation.Peers.IGridViewAutomationPeer)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Peers.IGridViewAutomationPeer), _inner));
            _lazyInterfaces = new System.Collections.Generic.Dictionary<global::System.Type, object>();
        }

        /// <summary>
        /// Resolves a native QueryInterface call against the wrapped object, returning Handled with
        /// a new reference or NotHandled.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Set before any branch, so a NotHandled result always comes with a zero pointer.
            ppv = global::System.IntPtr.Zero;

            // These interfaces are excluded from forwarding so that the runtime handles them in
            // its default way.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // TryAs succeeds when its HRESULT is zero or positive; otherwise the method ends with
            // NotHandled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // GetRef produces the caller's own reference, and using then disposes the
                    // temporary objRef.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }

}
