/*
 * Wraps a native automation peer for a FlipViewItem so managed code can use it as a
 * FrameworkElementAutomationPeer. The public constructor asks the native factory for a new
 * instance, while the objRef constructor adopts a native object that already exists. Both
 * constructors leave _inner, _defaultLazy and _lazyInterfaces set. Later interface queries from
 * native code reach GetInterface, which forwards them to the wrapped native object.
 */
using WinRT;

namespace Windows.UI.Xaml.Automation.Peers
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public partial class FlipViewItemAutomationPeer : global::Windows.UI.Xaml.Automation.Peers.FrameworkElementAutomationPeer, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        public FlipViewItemAutomationPeer(global::Windows.UI.Xaml.Controls.FlipViewItem owner) : base(WinRT.DerivedComposed.Instance)
        {
            // True only when a subclass of this peer is under construction, because GetType() then
            // returns the subclass. In that case the native object is built as an aggregate, with
            // this managed object passed as its outer.
            bool isAggregation = GetType() != typeof(global::Windows.UI.Xaml.Automation.Peers.FlipViewItemAutomationPeer);
            var __this = isAggregation ? this : null;
            // The factory returns the inner interface directly and, through __innerIdentity, a
            // reference that this constructor owns and must release.
            var __innerInterface = global::Windows.UI.Xaml.Automation.Peers.FlipViewItemAutomationPeer._IFlipViewItemAutomationPeerFactory.Instance.CreateInstanceWithOwner(owner, __this, out var __innerIdentity);
            try
            {
                global::WinRT.ComWrappersHelper.Init(isAggregation, this, __innerInterface, __innerIdentity, out _inner);
                _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Automation.Peers.IFlipViewItemAutomationPeer>(() => (global::Windows.UI.Xaml.Automation.Peers.IFlipViewItemAutomationPeer)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Peers.IFlipViewItemAutomationPeer), _inner));
                _lazyInterfaces = new System.Collections.Generic.Dictionary<global::System.Type, object>();
            }
            finally
            {
                // This runs in finally, so the factory's identity reference is dropped even if
                // Init or the Lazy setup throws.
                global::System.Runtime.InteropServices.Marshal.Release(__innerIdentity);
            }
        }
        /// <summary>
        /// Adopts an existing native object by querying objRef for the IID of this class's default
        /// interface, and stores the result in _inner.
        /// </summary>
        protected internal FlipViewItemAutomationPeer(WinRT.IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Automation.Peers.IFlipViewItemAutomationPeer))));
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Automation.Peers.IFlipViewItemAutomationPeer>(() => (global::Windows.UI.Xaml.Automation.Peers.IFlipViewItemAutomationPeer)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Peers.IFlipViewItemAutomationPeer), _inner));
            _lazyInterfaces = new System.Collections.Generic.Dictionary<global::System.Type, object>();
        }

        /// <summary>
        /// A custom QueryInterface step that returns Handled with a new reference in ppv when the
        /// native object supports iid, and NotHandled otherwise.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = global::System.IntPtr.Zero;

            // Overridable interfaces and IInspectable are not forwarded to the native object; they
            // are left to the runtime's default handling.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative HRESULT from TryAs means the interface exists. A failing HRESULT
            // falls through to NotHandled with ppv still zero.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // GetRef gives the caller its own reference, and the using block disposes
                    // objRef's reference, so the count stays balanced.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }

}
