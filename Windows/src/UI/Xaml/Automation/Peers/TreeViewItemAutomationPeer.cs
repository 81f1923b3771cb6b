/*
 * Wraps a native tree-view-item automation peer and supports managed subclasses composed over it.
 * Construction takes one of three paths: a factory call with an owner, adoption of an existing
 * object reference, or a DerivedComposed entry for deeper subclasses. Each path sets _defaultLazy
 * to a lazily built view of ITreeViewItemAutomationPeer and registers IExpandCollapseProvider in
 * _lazyInterfaces. COM queries that reach GetInterface are passed on to the native object unless
 * the runtime should answer them.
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
    public partial class TreeViewItemAutomationPeer : global::Windows.UI.Xaml.Automation.Peers.ListViewItemAutomationPeer, global::Windows.UI.Xaml.Automation.Provider.IExpandCollapseProvider, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// The base is chained with DerivedComposed.Instance so that the native instance comes from
        /// the factory call below.
        /// </summary>
        public TreeViewItemAutomationPeer(global::Windows.UI.Xaml.Controls.TreeViewItem owner) : base(global::WinRT.DerivedComposed.Instance)
        {
            // Compares the runtime type with this class: a subclass instance sets hasInner, and
            // this then becomes the outer object given to the factory; a plain instance passes
            // null.
            bool hasInner = GetType() != typeof(TreeViewItemAutomationPeer);
            var __this = hasInner ? this : null;
            // Alongside the base interface, the factory returns an inner pointer in
            // __innerInterface, which this constructor owns and releases in finally.
            var __baseInterface = global::Windows.UI.Xaml.Automation.Peers.TreeViewItemAutomationPeer._ITreeViewItemAutomationPeerFactory.Instance.CreateInstanceWithOwner(owner, __this, out var __innerInterface);
            try
            {
                // Init connects the managed object to the native instance and assigns _inner.
                global::WinRT.ComWrappersHelper.Init(hasInner, this, __baseInterface, __innerInterface, out _inner);
                // The default-interface view over _inner is not built until something first reads
                // it.
                _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Automation.Peers.ITreeViewItemAutomationPeer>(() => (global::Windows.UI.Xaml.Automation.Peers.ITreeViewItemAutomationPeer)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Peers.ITreeViewItemAutomationPeer), _inner));
                // IExpandCollapseProvider is the only extra interface registered; its lambda
                // prefers _inner and uses NativeObject when _inner is null.
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>()
                {
                    { typeof(global::Windows.UI.Xaml.Automation.Provider.IExpandCollapseProvider), new global::System.Lazy<global::Windows.UI.Xaml.Automation.Provider.IExpandCollapseProvider>(() => (global::Windows.UI.Xaml.Automation.Provider.IExpandCollapseProvider)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Provider.IExpandCollapseProvider), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) },
                };
            }
            finally
            {
                // finally ensures the raw inner pointer is released whether or not setup
                // succeeded.
                global::System.Runtime.InteropServices.Marshal.Release(__innerInterface);
            }
        }
        /// <summary>
        /// Adopts an existing native peer: objRef is queried for the IID of the
        /// ITreeViewItemAutomationPeer helper type, and the result becomes _inner.
        /// </summary>
        protected internal TreeViewItemAutomationPeer(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Automation.Peers.ITreeViewItemAutomationPeer))));
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Automation.Peers.ITreeViewItemAutomationPeer>(() => (global::Windows.UI.Xaml.Automation.Peers.ITreeViewItemAutomationPeer)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Peers.ITreeViewItemAutomationPeer), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>()
            {
                { typeof(global::Windows.UI.Xaml.Automation.Provider.IExpandCollapseProvider), new global::System.Lazy<global::Windows.UI.Xaml.Automation.Provider.IExpandCollapseProvider>(() => (global::Windows.UI.Xaml.Automation.Provider.IExpandCollapseProvider)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Provider.IExpandCollapseProvider), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) },
            };
        }
        /// <summary>
        /// Entry point for subclasses that create the native object themselves; with _inner unset,
        /// the default view is an IInspectable over NativeObject.
        /// </summary>
        protected TreeViewItemAutomationPeer(global::WinRT.DerivedComposed _) : base(_)
        {
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Automation.Peers.ITreeViewItemAutomationPeer>(() => (global::Windows.UI.Xaml.Automation.Peers.ITreeViewItemAutomationPeer)new global::WinRT.IInspectable(((global::WinRT.IWinRTObject)this).NativeObject));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>()
            {
                { typeof(global::Windows.UI.Xaml.Automation.Provider.IExpandCollapseProvider), new global::System.Lazy<global::Windows.UI.Xaml.Automation.Provider.IExpandCollapseProvider>(() => (global::Windows.UI.Xaml.Automation.Provider.IExpandCollapseProvider)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Provider.IExpandCollapseProvider), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) },
            };
        }
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Zero is the result on every NotHandled path.
            ppv = global::System.IntPtr.Zero;
            // These IIDs are left to the runtime's default lookup.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // TryAs succeeds when the HRESULT is zero or more; GetRef returns a pointer with its
            // own reference, and objRef is disposed by the using block.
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
