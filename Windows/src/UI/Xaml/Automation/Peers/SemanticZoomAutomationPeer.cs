/*
 * Projects a native SemanticZoom automation peer into .NET, exposing IToggleProvider along with
 * its default interface. The public constructor creates the native peer through the class factory.
 * The objRef constructor adopts a reference that already exists. The protected DerivedComposed
 * constructor serves subclasses composed through the base class and does not assign _inner. Each
 * constructor sets up _defaultLazy and a _lazyInterfaces entry for IToggleProvider, built only
 * when first requested. GetInterface answers COM interface queries by asking the native object,
 * except those the runtime handles.
 */
namespace Windows.UI.Xaml.Automation.Peers
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 65536)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public partial class SemanticZoomAutomationPeer : global::Windows.UI.Xaml.Automation.Peers.FrameworkElementAutomationPeer, global::Windows.UI.Xaml.Automation.Provider.IToggleProvider, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        public SemanticZoomAutomationPeer(global::Windows.UI.Xaml.Controls.SemanticZoom owner) : base(global::WinRT.DerivedComposed.Instance)
        {
            // Distinguishes a derived class from this exact type; only a derived instance is
            // passed to the factory as the outer object.
            var isAggregation = GetType() != typeof(SemanticZoomAutomationPeer);
            var thisOrContextObject = isAggregation ? this : null;
            // The factory returns the new native peer and, via innerOrNull, a reference that the
            // finally block releases.
            var value = global::Windows.UI.Xaml.Automation.Peers.SemanticZoomAutomationPeer._ISemanticZoomAutomationPeerFactory.Instance.CreateInstanceWithOwner(owner, thisOrContextObject, out var innerOrNull);
            try
            {
                // Fills _inner from the factory's two results; the lazies below depend on it when
                // first evaluated.
                global::WinRT.ComWrappersHelper.Init(isAggregation, this, value, innerOrNull, out _inner);
                _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Automation.Peers.ISemanticZoomAutomationPeer>(() => (global::Windows.UI.Xaml.Automation.Peers.ISemanticZoomAutomationPeer)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Peers.ISemanticZoomAutomationPeer), _inner));
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>()
                {
                    // Uses _inner when set and NativeObject otherwise, so the wrapper can be built
                    // on every construction path.
                    [typeof(global::Windows.UI.Xaml.Automation.Provider.IToggleProvider)] = new global::System.Lazy<global::Windows.UI.Xaml.Automation.Provider.IToggleProvider>(() => (global::Windows.UI.Xaml.Automation.Provider.IToggleProvider)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Provider.IToggleProvider), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)),
                };
            }
            finally
            {
                // Runs even if setup throws, so the factory's reference is released either way.
                global::System.Runtime.InteropServices.Marshal.Release(innerOrNull);
            }
        }
        protected internal SemanticZoomAutomationPeer(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // Takes objRef and queries it for the default interface's helper-type IID to get
            // _inner.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Automation.Peers.ISemanticZoomAutomationPeer))));
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Automation.Peers.ISemanticZoomAutomationPeer>(() => (global::Windows.UI.Xaml.Automation.Peers.ISemanticZoomAutomationPeer)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Peers.ISemanticZoomAutomationPeer), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>()
            {
                [typeof(global::Windows.UI.Xaml.Automation.Provider.IToggleProvider)] = new global::System.Lazy<global::Windows.UI.Xaml.Automation.Provider.IToggleProvider>(() => (global::Windows.UI.Xaml.Automation.Provider.IToggleProvider)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Provider.IToggleProvider), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)),
            };
        }
        /// <summary>
        /// Subclass path: the base class does the composing, so no factory call happens and _inner
        /// is not assigned here.
        /// </summary>
        protected SemanticZoomAutomationPeer(global::WinRT.DerivedComposed derivedComposed) : base(derivedComposed)
        {
            // Wraps NativeObject as IInspectable because _inner cannot be relied on in this path.
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Automation.Peers.ISemanticZoomAutomationPeer>(() => (global::Windows.UI.Xaml.Automation.Peers.ISemanticZoomAutomationPeer)new global::WinRT.IInspectable(((global::WinRT.IWinRTObject)this).NativeObject));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>()
            {
                // The ?? fallback chooses NativeObject when _inner is still null at first use.
                [typeof(global::Windows.UI.Xaml.Automation.Provider.IToggleProvider)] = new global::System.Lazy<global::Windows.UI.Xaml.Automation.Provider.IToggleProvider>(() => (global::Windows.UI.Xaml.Automation.Provider.IToggleProvider)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Provider.IToggleProvider), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)),
            };
        }

        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            // Overridable interfaces and IInspectable are returned as NotHandled so the runtime
            // resolves them itself.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative HRESULT from TryAs means success; failure ends at NotHandled with ppv
            // zero.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // Hands the caller GetRef's pointer before objRef is disposed by the using
                    // block.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
