/*
 * Wraps a native automation peer for an Image and adds no interfaces to the framework element
 * peer, so the lazy interface table is empty. The owner constructor obtains a new native object
 * from the activation factory, and the IObjectReference constructor wraps an existing one.
 * GetInterface forwards COM interface queries to the native object.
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
    public partial class ImageAutomationPeer : global::Windows.UI.Xaml.Automation.Peers.FrameworkElementAutomationPeer, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        public ImageAutomationPeer(global::Windows.UI.Xaml.Controls.Image owner) : base(DerivedComposed.Instance)
        {
            // This is false for new ImageAutomationPeer(image) and true when a subclass is being
            // built; only in that case is this passed below as the outer object.
            bool hasInner = GetType() != typeof(global::Windows.UI.Xaml.Automation.Peers.ImageAutomationPeer);
            object baseInspectable = hasInner ? this : null;
            // The out parameter thisPtr carries a reference owned here, which the finally block
            // releases.
            var __composedInstance = _IImageAutomationPeerFactory.Instance.CreateInstanceWithOwner(owner, baseInspectable, out IntPtr thisPtr);
            try
            {
                // Stores the native reference in _inner before the lazy default wrapper that reads
                // it is created.
                global::WinRT.ComWrappersHelper.Init(hasInner, this, __composedInstance, thisPtr, out _inner);
                _defaultLazy = new global::System.Lazy<IImageAutomationPeer>(() => (IImageAutomationPeer)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IImageAutomationPeer), _inner));
                _lazyInterfaces = new System.Collections.Generic.Dictionary<System.Type, object>() { };
            }
            finally
            {
                // Releasing in finally keeps thisPtr from leaking if Init throws.
                System.Runtime.InteropServices.Marshal.Release(thisPtr);
            }
        }

        protected internal ImageAutomationPeer(global::WinRT.IObjectReference objRef) : base(DerivedComposed.Instance)
        {
            // Gets the default interface from an existing object instead of creating a new one.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(IImageAutomationPeer).GetHelperType()));
            _defaultLazy = new global::System.Lazy<IImageAutomationPeer>(() => (IImageAutomationPeer)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IImageAutomationPeer), _inner));
            _lazyInterfaces = new System.Collections.Generic.Dictionary<System.Type, object>() { };
        }
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = default;
            // Overridable interfaces and IInspectable return NotHandled and are left to the
            // default handling.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative HRESULT means the native object supports iid; anything else reaches
            // NotHandled with ppv left at default.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // GetRef hands the caller its own reference before objRef is disposed.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
