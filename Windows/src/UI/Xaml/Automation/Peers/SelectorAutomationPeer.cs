/*
 * Projects a native Selector automation peer into .NET, exposing ISelectionProvider alongside its
 * default interface. Three constructors reach the same state by different routes. The public one
 * has the class factory build the native peer. The objRef one adopts an existing reference. The
 * protected DerivedComposed one defers to the base class and leaves _inner unassigned here. Each
 * constructor sets up _defaultLazy and a _lazyInterfaces table whose ISelectionProvider entry
 * wraps the native object only on first use. GetInterface answers COM queries the runtime does not
 * treat as overridable by asking that native object.
 */
namespace Windows.UI.Xaml.Automation.Peers
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 65536)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public partial class SelectorAutomationPeer : global::Windows.UI.Xaml.Automation.Peers.ItemsControlAutomationPeer, global::Windows.UI.Xaml.Automation.Provider.ISelectionProvider, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        public SelectorAutomationPeer(global::Windows.UI.Xaml.Controls.Primitives.Selector owner) : base(global::WinRT.DerivedComposed.Instance)
        {
            // Compares the runtime type so that a derived class is detected; only then is this
            // instance passed as the outer object.
            var isAggregation = GetType() != typeof(SelectorAutomationPeer);
            var thisOrContextObject = isAggregation ? this : null;
            // The factory creates the native peer for owner and returns an extra reference in
            // innerOrNull that must be released below.
            var value = global::Windows.UI.Xaml.Automation.Peers.SelectorAutomationPeer._ISelectorAutomationPeerFactory.Instance.CreateInstanceWithOwner(owner, thisOrContextObject, out var innerOrNull);
            try
            {
                // Sets _inner from the factory's results; the lazies that follow read _inner only
                // when first evaluated.
                global::WinRT.ComWrappersHelper.Init(isAggregation, this, value, innerOrNull, out _inner);
                _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Automation.Peers.ISelectorAutomationPeer>(() => (global::Windows.UI.Xaml.Automation.Peers.ISelectorAutomationPeer)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Peers.ISelectorAutomationPeer), _inner));
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>()
                {
                    // Falls back to NativeObject when _inner is null, so the same entry works on
                    // every constructor path.
                    [typeof(global::Windows.UI.Xaml.Automation.Provider.ISelectionProvider)] = new global::System.Lazy<global::Windows.UI.Xaml.Automation.Provider.ISelectionProvider>(() => (global::Windows.UI.Xaml.Automation.Provider.ISelectionProvider)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Provider.ISelectionProvider), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)),
                };
            }
            finally
            {
                // Releases the factory's extra reference whether or not initialization succeeded.
                global::System.Runtime.InteropServices.Marshal.Release(innerOrNull);
            }
        }
        protected internal SelectorAutomationPeer(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // Queries objRef for the IID of the default interface's helper type and keeps the
            // result as _inner.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Automation.Peers.ISelectorAutomationPeer))));
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Automation.Peers.ISelectorAutomationPeer>(() => (global::Windows.UI.Xaml.Automation.Peers.ISelectorAutomationPeer)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Peers.ISelectorAutomationPeer), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>()
            {
                [typeof(global::Windows.UI.Xaml.Automation.Provider.ISelectionProvider)] = new global::System.Lazy<global::Windows.UI.Xaml.Automation.Provider.ISelectionProvider>(() => (global::Windows.UI.Xaml.Automation.Provider.ISelectionProvider)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Provider.ISelectionProvider), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)),
            };
        }
        /// <summary>
        /// For subclasses that compose through the base class; no native peer is created in this
        /// constructor.
        /// </summary>
        protected SelectorAutomationPeer(global::WinRT.DerivedComposed derivedComposed) : base(derivedComposed)
        {
            // Wraps NativeObject as IInspectable instead of using _inner, which this constructor
            // does not assign.
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Automation.Peers.ISelectorAutomationPeer>(() => (global::Windows.UI.Xaml.Automation.Peers.ISelectorAutomationPeer)new global::WinRT.IInspectable(((global::WinRT.IWinRTObject)this).NativeObject));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>()
            {
                // Here _inner may still be null when the lambda runs, and the ?? then picks
                // NativeObject.
                [typeof(global::Windows.UI.Xaml.Automation.Provider.ISelectionProvider)] = new global::System.Lazy<global::Windows.UI.Xaml.Automation.Provider.ISelectionProvider>(() => (global::Windows.UI.Xaml.Automation.Provider.ISelectionProvider)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Provider.ISelectionProvider), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)),
            };
        }

        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            // Overridable interfaces and IInspectable go back to the runtime unanswered, leaving
            // ppv at zero.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // TryAs returns an HRESULT; zero or above means the native peer implements iid.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // Gives the caller the pointer from GetRef; disposing objRef afterwards
                    // affects only the wrapper.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
