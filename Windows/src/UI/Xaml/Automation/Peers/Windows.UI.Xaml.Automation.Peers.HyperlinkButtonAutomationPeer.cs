/*
 * Wraps a native automation peer for a HyperlinkButton and adds IInvokeProvider to the button base
 * peer it extends. The owner constructor has the activation factory build the native object,
 * composed with this instance when a subclass is constructed. The IObjectReference constructor
 * wraps an existing native object, and the DerivedComposed constructor serves subclasses. Each
 * path prepares a lazy default-interface wrapper and a table holding a lazy IInvokeProvider
 * wrapper, and GetInterface forwards COM interface queries to the native object.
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
    public partial class HyperlinkButtonAutomationPeer : global::Windows.UI.Xaml.Automation.Peers.ButtonBaseAutomationPeer, global::Windows.UI.Xaml.Automation.Provider.IInvokeProvider, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        public HyperlinkButtonAutomationPeer(global::Windows.UI.Xaml.Controls.HyperlinkButton owner) : base(DerivedComposed.Instance)
        {
            // For example, new HyperlinkButtonAutomationPeer(button) yields false, while an
            // instance of a class derived from it yields true.
            bool hasInner = GetType() != typeof(global::Windows.UI.Xaml.Automation.Peers.HyperlinkButtonAutomationPeer);
            // Only a subclass offers itself as the outer object, so that the native peer is
            // composed with it; otherwise null asks for a standalone object.
            object baseInspectable = hasInner ? this : null;
            var __composedInstance = _IHyperlinkButtonAutomationPeerFactory.Instance.CreateInstanceWithOwner(owner, baseInspectable, out IntPtr thisPtr);
            try
            {
                // Init uses hasInner to set up the aggregated or standalone wrapper and outputs
                // _inner, which the lazy wrappers below read.
                global::WinRT.ComWrappersHelper.Init(hasInner, this, __composedInstance, thisPtr, out _inner);
                _defaultLazy = new global::System.Lazy<IHyperlinkButtonAutomationPeer>(() => (IHyperlinkButtonAutomationPeer)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IHyperlinkButtonAutomationPeer), _inner));
                // The IInvokeProvider wrapper is built once, on first lookup, over _inner or else
                // over the NativeObject.
                _lazyInterfaces = new System.Collections.Generic.Dictionary<System.Type, object>() { [typeof(global::Windows.UI.Xaml.Automation.Provider.IInvokeProvider)] = new global::System.Lazy<global::Windows.UI.Xaml.Automation.Provider.IInvokeProvider>(() => (global::Windows.UI.Xaml.Automation.Provider.IInvokeProvider)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Provider.IInvokeProvider), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)), };
            }
            finally
            {
                // This runs on success and on exception, so the reference carried in thisPtr is
                // released once.
                System.Runtime.InteropServices.Marshal.Release(thisPtr);
            }
        }

        protected internal HyperlinkButtonAutomationPeer(global::WinRT.IObjectReference objRef) : base(DerivedComposed.Instance)
        {
            // Queries the existing object for the default interface IID and keeps the result as
            // _inner.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(IHyperlinkButtonAutomationPeer).GetHelperType()));
            _defaultLazy = new global::System.Lazy<IHyperlinkButtonAutomationPeer>(() => (IHyperlinkButtonAutomationPeer)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IHyperlinkButtonAutomationPeer), _inner));
            _lazyInterfaces = new System.Collections.Generic.Dictionary<System.Type, object>() { [typeof(global::Windows.UI.Xaml.Automation.Provider.IInvokeProvider)] = new global::System.Lazy<global::Windows.UI.Xaml.Automation.Provider.IInvokeProvider>(() => (global::Windows.UI.Xaml.Automation.Provider.IInvokeProvider)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Provider.IInvokeProvider), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)), };
        }
        /// <summary>
        /// Creates a projection for the default interface. If the runtime class is composeable,
        /// the object is constructed via its base class.
        /// </summary>
        protected HyperlinkButtonAutomationPeer(global::WinRT.DerivedComposed _) : base(_)
        {
            // This constructor leaves _inner unset, so the default interface wraps the
            // NativeObject of IWinRTObject.
            _defaultLazy = new global::System.Lazy<IHyperlinkButtonAutomationPeer>(() => (IHyperlinkButtonAutomationPeer)new global::WinRT.IInspectable(((global::WinRT.IWinRTObject) this).NativeObject));
            // The ?? fallback lets the IInvokeProvider wrapper work without _inner.
            _lazyInterfaces = new System.Collections.Generic.Dictionary<System.Type, object>() { [typeof(global::Windows.UI.Xaml.Automation.Provider.IInvokeProvider)] = new global::System.Lazy<global::Windows.UI.Xaml.Automation.Provider.IInvokeProvider>(() => (global::Windows.UI.Xaml.Automation.Provider.IInvokeProvider)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Provider.IInvokeProvider), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)), };
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = default;
            // Returning NotHandled for overridable interfaces and IInspectable lets the default
            // handling serve them.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // TryAs reports an HRESULT; zero or above means the native object supports iid.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // GetRef adds the reference the caller receives; the using block disposes only
                    // the temporary objRef.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            // This is reached when TryAs fails, for example with E_NOINTERFACE, and ppv stays
            // default.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
