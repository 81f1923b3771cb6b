/*
 * Wraps a native automation peer for a GridViewItem so managed code sees it as a
 * FrameworkElementAutomationPeer. One constructor creates a new native peer from the owner item
 * through the factory, composing it with this object when a subclass is built. The other
 * constructor takes a native object that already exists. GetInterface then uses the resulting
 * _inner, through NativeObject, to satisfy QueryInterface requests.
 */
using WinRT;

namespace Windows.UI.Xaml.Automation.Peers
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public partial class GridViewItemAutomationPeer : global::Windows.UI.Xaml.Automation.Peers.FrameworkElementAutomationPeer, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        public GridViewItemAutomationPeer(global::Windows.UI.Xaml.Controls.GridViewItem owner) : base(WinRT.DerivedComposed.Instance)
        {
            // Aggregation applies only when a type derived from GridViewItemAutomationPeer is
            // being constructed.
            bool isAggregation = GetType() != typeof(global::Windows.UI.Xaml.Automation.Peers.GridViewItemAutomationPeer);
            var __this = isAggregation ? this : null;
            // The factory gets the owner and, for subclasses, this object. The identity reference
            // it returns must be released by this constructor.
            var __innerInterface = global::Windows.UI.Xaml.Automation.Peers.GridViewItemAutomationPeer._IGridViewItemAutomationPeerFactory.Instance.CreateInstanceWithOwner(owner, __this, out var __innerIdentity);
            try
            {
                // Assigns _inner, which the lazy default-interface wrapper captures on the next
                // line.
                global::WinRT.ComWrappersHelper.Init(isAggregation, this, __innerInterface, __innerIdentity, out _inner);
                _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Automation.Peers.IGridViewItemAutomationPeer>(() => (global::Windows.UI.Xaml.Automation.Peers.IGridViewItemAutomationPeer)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Peers.IGridViewItemAutomationPeer), _inner));
                _lazyInterfaces = new System.Collections.Generic.Dictionary<global::System.Type, object>();
            }
            finally
            {
                // Releasing here, in finally, keeps the factory's identity reference balanced even
                // if an exception occurs.
                global::System.Runtime.InteropServices.Marshal.Release(__innerIdentity);
            }
        }
        /// <summary>
        /// Wraps an existing native object by casting objRef to IGridViewItemAutomationPeer's IID;
        /// no factory call is involved.
        /// </summary>
        protected internal GridViewItemAutomationPeer(WinRT.IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Automation.Peers.IGridViewItemAutomationPeer))));
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Automation.Peers.IGridViewItemAutomationPeer>(() => (global::Windows.UI.Xaml.Automation.Peers.IGridViewItemAutomationPeer)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Peers.IGridViewItemAutomationPeer), _inner));
            _lazyInterfaces = new System.Collections.Generic.Dictionary<global::System.Type, object>();
        }

        /// <summary>
        /// Returns Handled with an added reference when the native object supports iid, and
        /// NotHandled for excluded or unsupported interfaces.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Zeroed first, so each NotHandled path returns a null pointer.
            ppv = global::System.IntPtr.Zero;

            // Overridable interfaces and IInspectable are passed back to the runtime rather than
            // to the native object.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative TryAs result confirms support. Failures end in NotHandled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // GetRef's reference goes to the caller, and disposing objRef frees only the
                    // temporary reference held here.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }

}
