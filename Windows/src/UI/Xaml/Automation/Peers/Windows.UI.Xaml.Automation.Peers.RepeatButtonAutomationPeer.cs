/*
 * Projects a native repeat-button automation peer into managed code, including its invoke-provider
 * interface. The public constructor creates the native object through the factory, aggregating
 * this instance when a subclass is built, and Init stores the reference in _inner. The objRef
 * constructor adopts an existing native object. The DerivedComposed constructor serves subclasses
 * that create the native object themselves. Every constructor registers a lazy IInvokeProvider
 * wrapper, built only when first requested. GetInterface forwards COM queries to the native object
 * except for overridable interfaces and IInspectable.
 */
namespace Windows.UI.Xaml.Automation.Peers
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass(nameof(_default))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public partial class RepeatButtonAutomationPeer : global::Windows.UI.Xaml.Automation.Peers.ButtonBaseAutomationPeer,
        global::Windows.UI.Xaml.Automation.Provider.IInvokeProvider,
        global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Creates a proxy for the specified control, for use
        /// by an Automation client.
        /// </summary>
        /// <param name="owner">The control to create an automation peer for.</param>
        public RepeatButtonAutomationPeer(global::Windows.UI.Xaml.Controls.Primitives.RepeatButton owner) : base(global::WinRT.DerivedComposed.Instance)
        {
            // For a direct instance the type test is false and no outer object is passed; for any
            // subclass this is passed so the native object aggregates it.
            var __baseInterface = this.GetType() != typeof(global::Windows.UI.Xaml.Automation.Peers.RepeatButtonAutomationPeer) ? (object)this : null;
            nint ____innerInterface;
            var __objRef = _IRepeatButtonAutomationPeerFactory.Instance.CreateInstanceWithOwner(owner, __baseInterface, out ____innerInterface);
            try
            {
                // Init sets _inner, which both lazy wrappers below read, so it must run before
                // either is first evaluated.
                global::WinRT.ComWrappersHelper.Init(this.GetType() != typeof(global::Windows.UI.Xaml.Automation.Peers.RepeatButtonAutomationPeer), this, __objRef, ____innerInterface, out this._inner);
                _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Automation.Peers.IRepeatButtonAutomationPeer>(() =>
                {
                    return (global::Windows.UI.Xaml.Automation.Peers.IRepeatButtonAutomationPeer)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Peers.IRepeatButtonAutomationPeer), _inner);
                });
                // Maps IInvokeProvider to a wrapper created on first request; it targets _inner,
                // or the native object when _inner is null.
                _lazyInterfaces = new()
                {
                    { typeof(global::Windows.UI.Xaml.Automation.Provider.IInvokeProvider), new global::System.Lazy<global::Windows.UI.Xaml.Automation.Provider.IInvokeProvider>(() => (global::Windows.UI.Xaml.Automation.Provider.IInvokeProvider)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Provider.IInvokeProvider), (_inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)))}
                };
            }
            finally
            {
                // Releases the inner pointer the factory wrote, whether or not Init succeeded.
                global::System.Runtime.InteropServices.Marshal.Release(____innerInterface);
            }
        }

        protected internal RepeatButtonAutomationPeer(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // Adopts an existing object by querying it for the default interface's IID.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Automation.Peers.IRepeatButtonAutomationPeer))));
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Automation.Peers.IRepeatButtonAutomationPeer>(() =>
            {
                return (global::Windows.UI.Xaml.Automation.Peers.IRepeatButtonAutomationPeer)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Peers.IRepeatButtonAutomationPeer), _inner);
            });
            _lazyInterfaces = new()
            {
                { typeof(global::Windows.UI.Xaml.Automation.Provider.IInvokeProvider), new global::System.Lazy<global::Windows.UI.Xaml.Automation.Provider.IInvokeProvider>(() => (global::Windows.UI.Xaml.Automation.Provider.IInvokeProvider)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Provider.IInvokeProvider), (_inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)))}
            };
        }

        /// <summary>
        /// Derived classes use this constructor: the marker is passed up and no native object is
        /// created or adopted here, so _inner is not assigned.
        /// </summary>
        protected RepeatButtonAutomationPeer(global::WinRT.DerivedComposed derivedComposed) : base(derivedComposed)
        {
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Automation.Peers.IRepeatButtonAutomationPeer>(() =>
            {
                // Because _inner is unset on this path, the default interface wraps NativeObject
                // as IInspectable instead.
                return (global::Windows.UI.Xaml.Automation.Peers.IRepeatButtonAutomationPeer)new global::WinRT.IInspectable(((global::WinRT.IWinRTObject)this).NativeObject);
            });
            // The _inner ?? NativeObject fallback in this wrapper is what lets it work on this
            // path.
            _lazyInterfaces = new()
            {
                { typeof(global::Windows.UI.Xaml.Automation.Provider.IInvokeProvider), new global::System.Lazy<global::Windows.UI.Xaml.Automation.Provider.IInvokeProvider>(() => (global::Windows.UI.Xaml.Automation.Provider.IInvokeProvider)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Provider.IInvokeProvider), (_inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)))}
            };
        }
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            // Returning NotHandled for these IIDs lets a managed subclass's own implementation
            // take over.
            if (IsOverridableInterface(iid) || (typeof(WinRT.IInspectable).GUID == iid))
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // On a non-negative HRESULT the native object supports the IID and its pointer is
            // returned.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var __unknownRef) >= 0)
            {
                using (__unknownRef)
                {
                    // GetRef hands the caller its own reference; the using block disposes only the
                    // temporary wrapper.
                    ppv = ((global::WinRT.IObjectReference)__unknownRef).GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
