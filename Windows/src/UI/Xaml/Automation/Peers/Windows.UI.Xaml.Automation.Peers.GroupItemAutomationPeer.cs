/*
 * Wraps a native automation peer for a GroupItem and adds no interfaces beyond those of the
 * framework element peer, so its lazy interface table stays empty. The owner constructor creates a
 * new native object through the activation factory, and the IObjectReference constructor wraps one
 * that already exists. GetInterface forwards COM interface queries to the native object.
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
    public partial class GroupItemAutomationPeer : global::Windows.UI.Xaml.Automation.Peers.FrameworkElementAutomationPeer, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        public GroupItemAutomationPeer(global::Windows.UI.Xaml.Controls.GroupItem owner) : base(DerivedComposed.Instance)
        {
            // This is false when the exact type is constructed and true for a subclass, which then
            // passes itself below as the outer object to be composed with.
            bool hasInner = GetType() != typeof(global::Windows.UI.Xaml.Automation.Peers.GroupItemAutomationPeer);
            object baseInspectable = hasInner ? this : null;
            var __composedInstance = _IGroupItemAutomationPeerFactory.Instance.CreateInstanceWithOwner(owner, baseInspectable, out IntPtr thisPtr);
            try
            {
                // Init uses hasInner to decide whether the object is aggregated, and it stores the
                // native reference in _inner.
                global::WinRT.ComWrappersHelper.Init(hasInner, this, __composedInstance, thisPtr, out _inner);
                _defaultLazy = new global::System.Lazy<IGroupItemAutomationPeer>(() => (IGroupItemAutomationPeer)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IGroupItemAutomationPeer), _inner));
                _lazyInterfaces = new System.Collections.Generic.Dictionary<System.Type, object>() { };
            }
            finally
            {
                // This always runs, so the one reference handed back in thisPtr is dropped whether
                // or not Init succeeds.
                System.Runtime.InteropServices.Marshal.Release(thisPtr);
            }
        }

        protected internal GroupItemAutomationPeer(global::WinRT.IObjectReference objRef) : base(DerivedComposed.Instance)
        {
            // Queries the given reference for the default interface IID; the result becomes _inner
            // without any factory call.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(IGroupItemAutomationPeer).GetHelperType()));
            _defaultLazy = new global::System.Lazy<IGroupItemAutomationPeer>(() => (IGroupItemAutomationPeer)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IGroupItemAutomationPeer), _inner));
            _lazyInterfaces = new System.Collections.Generic.Dictionary<System.Type, object>() { };
        }
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = default;
            // Overridable interfaces and IInspectable are not forwarded; returning NotHandled lets
            // the default handling answer them.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative HRESULT from TryAs means the native object supports iid. In that case
            // ppv gets its own reference through GetRef before the temporary objRef is disposed.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
