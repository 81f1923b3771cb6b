/*
 * Wraps a native automation peer for any FrameworkElement and exposes it as an AutomationPeer. The
 * public constructor creates the native peer through a factory, aggregating it with this object
 * when the runtime type is a subclass. The objRef constructor wraps a native object that already
 * exists. Both constructors prepare _inner and the lazy default-interface wrapper, which
 * GetInterface and callers use afterwards.
 */
using WinRT;

namespace Windows.UI.Xaml.Automation.Peers
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public partial class FrameworkElementAutomationPeer : global::Windows.UI.Xaml.Automation.Peers.AutomationPeer, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        public FrameworkElementAutomationPeer(global::Windows.UI.Xaml.FrameworkElement owner) : base(WinRT.DerivedComposed.Instance)
        {
            // Aggregation is chosen by comparing the runtime type with this exact class. For
            // example, a class deriving from FrameworkElementAutomationPeer makes this true.
            bool isAggregation = GetType() != typeof(global::Windows.UI.Xaml.Automation.Peers.FrameworkElementAutomationPeer);
            var __this = isAggregation ? this : null;
            // The outer object is null unless aggregating. __innerIdentity comes back owned by
            // this constructor.
            var __innerInterface = global::Windows.UI.Xaml.Automation.Peers.FrameworkElementAutomationPeer._IFrameworkElementAutomationPeerFactory.Instance.CreateInstanceWithOwner(owner, __this, out var __innerIdentity);
            try
            {
                // Init sets _inner for the aggregated or plain case. Nothing after this line may
                // use _inner before Init has run.
                global::WinRT.ComWrappersHelper.Init(isAggregation, this, __innerInterface, __innerIdentity, out _inner);
                _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Automation.Peers.IFrameworkElementAutomationPeer>(() => (global::Windows.UI.Xaml.Automation.Peers.IFrameworkElementAutomationPeer)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Peers.IFrameworkElementAutomationPeer), _inner));
                _lazyInterfaces = new System.Collections.Generic.Dictionary<global::System.Type, object>();
            }
            finally
            {
                // Releasing in finally keeps the factory's identity reference from leaking when an
                // exception is thrown above.
                global::System.Runtime.InteropServices.Marshal.Release(__innerIdentity);
            }
        }
        /// <summary>
        /// Wraps a native object that already exists: objRef is cast to the IID of
        /// IFrameworkElementAutomationPeer and stored in _inner.
        /// </summary>
        protected internal FrameworkElementAutomationPeer(WinRT.IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Automation.Peers.IFrameworkElementAutomationPeer))));
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Automation.Peers.IFrameworkElementAutomationPeer>(() => (global::Windows.UI.Xaml.Automation.Peers.IFrameworkElementAutomationPeer)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Peers.IFrameworkElementAutomationPeer), _inner));
            _lazyInterfaces = new System.Collections.Generic.Dictionary<global::System.Type, object>();
        }

        /// <summary>
        /// Forwards QueryInterface requests that the runtime does not handle itself to the native
        /// object held by this wrapper.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // ppv starts as zero so that callers see a null pointer whenever the result is
            // NotHandled.
            ppv = global::System.IntPtr.Zero;

            // Overridable interfaces and IInspectable are never forwarded; NotHandled hands them
            // back to the runtime.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A negative HRESULT from TryAs means the interface is unsupported, and control drops
            // to NotHandled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // The reference given out through ppv is separate from objRef's, which using
                    // disposes at the end of the block.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }

}
