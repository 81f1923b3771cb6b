/*
 * Wraps a native automation peer for a Hub and adds no interfaces to the framework element peer.
 * The owner constructor gets a new native object from the activation factory, and the
 * IObjectReference constructor wraps one that already exists. Both set _inner, which the lazy
 * default-interface wrapper reads on first use, and GetInterface forwards COM interface queries to
 * the native object.
 */
using System;
using WinRT;

namespace Windows.UI.Xaml.Automation.Peers
{
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 0x10000)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass(nameof(_default))]
    public partial class HubAutomationPeer : global::Windows.UI.Xaml.Automation.Peers.FrameworkElementAutomationPeer, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        public HubAutomationPeer(global::Windows.UI.Xaml.Controls.Hub owner) : base(DerivedComposed.Instance)
        {
            // For example, new HubAutomationPeer(hub) gives hasInner false and a null
            // baseInspectable, while a class deriving from HubAutomationPeer gives true and passes
            // itself for composition.
            bool hasInner = GetType() != typeof(global::Windows.UI.Xaml.Automation.Peers.HubAutomationPeer);
            object baseInspectable = hasInner ? this : null;
            // thisPtr comes back carrying a reference that this constructor owns and must release.
            var __composedInstance = _IHubAutomationPeerFactory.Instance.CreateInstanceWithOwner(owner, baseInspectable, out IntPtr thisPtr);
            try
            {
                global::WinRT.ComWrappersHelper.Init(hasInner, this, __composedInstance, thisPtr, out _inner);
                _defaultLazy = new global::System.Lazy<IHubAutomationPeer>(() => (IHubAutomationPeer)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IHubAutomationPeer), _inner));
                _lazyInterfaces = new System.Collections.Generic.Dictionary<System.Type, object>() { };
            }
            finally
            {
                // Releasing that reference in finally keeps it from leaking when Init throws.
                System.Runtime.InteropServices.Marshal.Release(thisPtr);
            }
        }

        protected internal HubAutomationPeer(global::WinRT.IObjectReference objRef) : base(DerivedComposed.Instance)
        {
            // Wraps an existing native object by asking it for the default interface IID.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(IHubAutomationPeer).GetHelperType()));
            _defaultLazy = new global::System.Lazy<IHubAutomationPeer>(() => (IHubAutomationPeer)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IHubAutomationPeer), _inner));
            _lazyInterfaces = new System.Collections.Generic.Dictionary<System.Type, object>() { };
        }
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = default;
            // These requests return NotHandled so that the default handling serves them instead of
            // the native object.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // TryAs succeeds when its HRESULT is zero or more; any failure ends in NotHandled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // The caller owns the reference that GetRef adds; disposing objRef drops only
                    // the temporary one.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
