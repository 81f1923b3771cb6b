/*
 * Wraps a native automation peer for a GridViewHeaderItem and exposes it as a
 * ListViewBaseHeaderItemAutomationPeer. A new native peer is made by the factory from the header
 * item, aggregated with this object if a subclass is being constructed. Alternatively, an existing
 * native object is adopted through objRef. Afterwards, GetInterface passes QueryInterface requests
 * that the runtime leaves to it on to the native object.
 */
using WinRT;

namespace Windows.UI.Xaml.Automation.Peers
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public partial class GridViewHeaderItemAutomationPeer : global::Windows.UI.Xaml.Automation.Peers.ListViewBaseHeaderItemAutomationPeer, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        public GridViewHeaderItemAutomationPeer(global::Windows.UI.Xaml.Controls.GridViewHeaderItem owner) : base(WinRT.DerivedComposed.Instance)
        {
            // Compares the runtime type with this class, so only derived types request aggregation
            // from the native factory.
            bool isAggregation = GetType() != typeof(global::Windows.UI.Xaml.Automation.Peers.GridViewHeaderItemAutomationPeer);
            var __this = isAggregation ? this : null;
            // Creates the native peer for the header item. __innerIdentity holds a reference owned
            // by this constructor.
            var __innerInterface = global::Windows.UI.Xaml.Automation.Peers.GridViewHeaderItemAutomationPeer._IGridViewHeaderItemAutomationPeerFactory.Instance.CreateInstanceWithOwner(owner, __this, out var __innerIdentity);
            try
            {
                // Init must come before the Lazy setup, because the lambda below reads the _inner
                // that it assigns.
                global::WinRT.ComWrappersHelper.Init(isAggregation, this, __innerInterface, __innerIdentity, out _inner);
                _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Automation.Peers.IGridViewHeaderItemAutomationPeer>(() => (global::Windows.UI.Xaml.Automation.Peers.IGridViewHeaderItemAutomationPeer)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Peers.IGridViewHeaderItemAutomationPeer), _inner));
                _lazyInterfaces = new System.Collections.Generic.Dictionary<global::System.Type, object>();
            }
            finally
            {
                // Always runs, so the identity reference from the factory is released even when
                // initialization fails.
                global::System.Runtime.InteropServices.Marshal.Release(__innerIdentity);
            }
        }
        /// <summary>
        /// Adopts a native object as is: objRef is queried for the
        /// IGridViewHeaderItemAutomationPeer IID, and no native instance is created.
        /// </summary>
        protected internal GridViewHeaderItemAutomationPeer(WinRT.IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Automation.Peers.IGridViewHeaderItemAutomationPeer))));
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Automation.Peers.IGridViewHeaderItemAutomationPeer>(() => (global::Windows.UI.Xaml.Automation.Peers.IGridViewHeaderItemAutomationPeer)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Peers.IGridViewHeaderItemAutomationPeer), _inner));
            _lazyInterfaces = new System.Collections.Generic.Dictionary<global::System.Type, object>();
        }

        /// <summary>
        /// Lets the native object answer interface requests on this wrapper, except for interfaces
        /// the runtime keeps for itself.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // ppv starts at zero because every NotHandled return leaves it untouched.
            ppv = global::System.IntPtr.Zero;

            // Overridable interfaces and IInspectable return NotHandled at once and are not looked
            // up on the native object.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // The query goes to NativeObject. A success HRESULT leads to Handled, and anything
            // else leads to NotHandled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // The caller receives a reference added by GetRef, and using releases the one
                    // held by objRef.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }

}
