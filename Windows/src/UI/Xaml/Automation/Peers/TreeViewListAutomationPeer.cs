/*
 * Wraps a native tree-view-list automation peer for managed code, including managed subclasses
 * composed over it. One constructor has the activation factory create the native instance from an
 * owner, and the other adopts an existing object reference; both store it in _inner. _defaultLazy
 * builds the ITreeViewListAutomationPeer view on first use, and _lazyInterfaces stays empty.
 */
#pragma warning disable 108 // new keyword hiding
#pragma warning disable 67 // event never used
#nullable enable
namespace Windows.UI.Xaml.Automation.Peers
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.17134.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 393216u)]
    public partial class TreeViewListAutomationPeer : global::Windows.UI.Xaml.Automation.Peers.SelectorAutomationPeer, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// The base is chained through its DerivedComposed overload, so the native object comes
        /// from this constructor's factory call.
        /// </summary>
        public TreeViewListAutomationPeer(global::Windows.UI.Xaml.Controls.TreeViewList owner) : base(global::WinRT.DerivedComposed.Instance)
        {
            // hasInner is set only for subclass instances, which then pass this as the outer
            // object; otherwise null is passed.
            bool hasInner = GetType() != typeof(TreeViewListAutomationPeer);
            var __this = hasInner ? this : null;
            // The factory hands back the base interface plus a raw inner pointer that is released
            // in finally.
            var __baseInterface = global::Windows.UI.Xaml.Automation.Peers.TreeViewListAutomationPeer._ITreeViewListAutomationPeerFactory.Instance.CreateInstanceWithOwner(owner, __this, out var __innerInterface);
            try
            {
                // Init links this object to the native instance and fills _inner for the default
                // lazy.
                global::WinRT.ComWrappersHelper.Init(hasInner, this, __baseInterface, __innerInterface, out _inner);
                _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Automation.Peers.ITreeViewListAutomationPeer>(() => (global::Windows.UI.Xaml.Automation.Peers.ITreeViewListAutomationPeer)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Peers.ITreeViewListAutomationPeer), _inner));
                // No extra interfaces are registered, so type lookups in this dictionary find
                // nothing.
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>()
                {
                };
            }
            finally
            {
                // Released in finally so the inner pointer is let go even if Init throws.
                global::System.Runtime.InteropServices.Marshal.Release(__innerInterface);
            }
        }
        /// <summary>
        /// Adopts an existing native object by querying for the IID of the
        /// ITreeViewListAutomationPeer helper type.
        /// </summary>
        protected internal TreeViewListAutomationPeer(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Automation.Peers.ITreeViewListAutomationPeer))));
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Automation.Peers.ITreeViewListAutomationPeer>(() => (global::Windows.UI.Xaml.Automation.Peers.ITreeViewListAutomationPeer)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Peers.ITreeViewListAutomationPeer), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>()
            {
            };
        }
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // ppv is zero unless the native lookup succeeds.
            ppv = global::System.IntPtr.Zero;
            // IInspectable and overridable interfaces go to the runtime's default handling.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // On a non-negative HRESULT, GetRef gives the caller a referenced pointer and the
            // using block disposes objRef.
            if(((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            using(objRef)
            {
                ppv = objRef.GetRef();
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
#pragma warning restore 108
#pragma warning restore 67
