/*
 * Projects a native scroll-viewer automation peer into managed code, including its scroll-provider
 * interface. The public constructor creates the native object through the factory, aggregating
 * this instance when a subclass is built, and Init assigns _inner. The objRef constructor adopts
 * an existing object. The DerivedComposed constructor serves subclasses and sets no _inner. Each
 * constructor registers a lazy IScrollProvider wrapper that falls back to NativeObject when _inner
 * is null. GetInterface forwards COM queries to the native object unless the IID is overridable or
 * IInspectable.
 */
namespace Windows.UI.Xaml.Automation.Peers
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass(nameof(_default))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public partial class ScrollViewerAutomationPeer : global::Windows.UI.Xaml.Automation.Peers.FrameworkElementAutomationPeer,
        global::Windows.UI.Xaml.Automation.Provider.IScrollProvider,
        global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Creates a proxy for the specified control, for use
        /// by an Automation client.
        /// </summary>
        /// <param name="owner">The control to create an automation peer for.</param>
        public ScrollViewerAutomationPeer(global::Windows.UI.Xaml.Controls.ScrollViewer owner) : base(global::WinRT.DerivedComposed.Instance)
        {
            // A subclass instance passes itself as the outer object; a plain
            // ScrollViewerAutomationPeer passes null.
            var __baseInterface = this.GetType() != typeof(global::Windows.UI.Xaml.Automation.Peers.ScrollViewerAutomationPeer) ? (object)this : null;
            nint ____innerInterface;
            // The out parameter receives an inner pointer owned by this constructor.
            var __objRef = _IScrollViewerAutomationPeerFactory.Instance.CreateInstanceWithOwner(owner, __baseInterface, out ____innerInterface);
            try
            {
                // The same subclass test signals aggregation to Init, and Init assigns _inner.
                global::WinRT.ComWrappersHelper.Init(this.GetType() != typeof(global::Windows.UI.Xaml.Automation.Peers.ScrollViewerAutomationPeer), this, __objRef, ____innerInterface, out this._inner);
                _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Automation.Peers.IScrollViewerAutomationPeer>(() =>
                {
                    return (global::Windows.UI.Xaml.Automation.Peers.IScrollViewerAutomationPeer)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Peers.IScrollViewerAutomationPeer), _inner);
                });
                // IScrollProvider is wrapped only when first cast to; before that, no wrapper
                // object exists.
                _lazyInterfaces = new()
                {
                    { typeof(global::Windows.UI.Xaml.Automation.Provider.IScrollProvider), new global::System.Lazy<global::Windows.UI.Xaml.Automation.Provider.IScrollProvider>(() => (global::Windows.UI.Xaml.Automation.Provider.IScrollProvider)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Provider.IScrollProvider), (_inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)))}
                };
            }
            finally
            {
                // Releases the factory's inner pointer on every path after creation, including
                // when Init throws.
                global::System.Runtime.InteropServices.Marshal.Release(____innerInterface);
            }
        }

        protected internal ScrollViewerAutomationPeer(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // Queries the supplied reference for the default interface's IID.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Automation.Peers.IScrollViewerAutomationPeer))));
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Automation.Peers.IScrollViewerAutomationPeer>(() =>
            {
                return (global::Windows.UI.Xaml.Automation.Peers.IScrollViewerAutomationPeer)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Peers.IScrollViewerAutomationPeer), _inner);
            });
            // The objRef path registers the same scroll-provider entry, here backed by the adopted
            // _inner.
            _lazyInterfaces = new()
            {
                { typeof(global::Windows.UI.Xaml.Automation.Provider.IScrollProvider), new global::System.Lazy<global::Windows.UI.Xaml.Automation.Provider.IScrollProvider>(() => (global::Windows.UI.Xaml.Automation.Provider.IScrollProvider)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Provider.IScrollProvider), (_inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)))}
            };
        }

        /// <summary>
        /// Derived classes use this constructor: the marker goes to the base, and neither _inner
        /// nor a native object is set here.
        /// </summary>
        protected ScrollViewerAutomationPeer(global::WinRT.DerivedComposed derivedComposed) : base(derivedComposed)
        {
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Automation.Peers.IScrollViewerAutomationPeer>(() =>
            {
                // With _inner unset, the default interface is a plain IInspectable wrapper over
                // NativeObject.
                return (global::Windows.UI.Xaml.Automation.Peers.IScrollViewerAutomationPeer)new global::WinRT.IInspectable(((global::WinRT.IWinRTObject)this).NativeObject);
            });
            // This wrapper reaches the native object through the _inner ?? NativeObject fallback,
            // because _inner is null on this path.
            _lazyInterfaces = new()
            {
                { typeof(global::Windows.UI.Xaml.Automation.Provider.IScrollProvider), new global::System.Lazy<global::Windows.UI.Xaml.Automation.Provider.IScrollProvider>(() => (global::Windows.UI.Xaml.Automation.Provider.IScrollProvider)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Provider.IScrollProvider), (_inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)))}
            };
        }
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            // These IIDs are left unhandled so the runtime, and any managed subclass, can answer
            // them.
            if (IsOverridableInterface(iid) || (typeof(WinRT.IInspectable).GUID == iid))
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Other IIDs go to the native object; a non-negative HRESULT means it implements them.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var __unknownRef) >= 0)
            {
                using (__unknownRef)
                {
                    // GetRef gives the caller its own reference; the using block disposes the
                    // temporary.
                    ppv = ((global::WinRT.IObjectReference)__unknownRef).GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            // NotHandled lets the runtime continue with its own lookup.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
