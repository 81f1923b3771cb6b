/*
 * Wraps a native automation peer for a HubSection and adds IScrollItemProvider to the framework
 * element peer. The owner constructor creates the native object through the activation factory and
 * composes it with a subclass when one is being built. The IObjectReference constructor wraps an
 * existing native object, and the DerivedComposed constructor serves subclasses without setting
 * _inner. Every path fills a lazy default-interface wrapper and a table holding the lazy
 * IScrollItemProvider wrapper, and GetInterface forwards COM interface queries to the native
 * object.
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
    public partial class HubSectionAutomationPeer : global::Windows.UI.Xaml.Automation.Peers.FrameworkElementAutomationPeer, global::Windows.UI.Xaml.Automation.Provider.IScrollItemProvider, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        public HubSectionAutomationPeer(global::Windows.UI.Xaml.Controls.HubSection owner) : base(DerivedComposed.Instance)
        {
            // Compares the runtime type with this exact type: equal means a standalone native
            // object, and different means a subclass whose instance becomes the outer object.
            bool hasInner = GetType() != typeof(global::Windows.UI.Xaml.Automation.Peers.HubSectionAutomationPeer);
            object baseInspectable = hasInner ? this : null;
            // Besides the composed instance, the factory returns thisPtr holding a reference that
            // this constructor must release.
            var __composedInstance = _IHubSectionAutomationPeerFactory.Instance.CreateInstanceWithOwner(owner, baseInspectable, out IntPtr thisPtr);
            try
            {
                // Sets _inner before the lazy wrappers below are created, because those wrappers
                // read it on first use.
                global::WinRT.ComWrappersHelper.Init(hasInner, this, __composedInstance, thisPtr, out _inner);
                _defaultLazy = new global::System.Lazy<IHubSectionAutomationPeer>(() => (IHubSectionAutomationPeer)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IHubSectionAutomationPeer), _inner));
                // A lookup by interface type returns a Lazy that builds the IScrollItemProvider
                // wrapper once, over _inner or else over the NativeObject.
                _lazyInterfaces = new System.Collections.Generic.Dictionary<System.Type, object>() { [typeof(global::Windows.UI.Xaml.Automation.Provider.IScrollItemProvider)] = new global::System.Lazy<global::Windows.UI.Xaml.Automation.Provider.IScrollItemProvider>(() => (global::Windows.UI.Xaml.Automation.Provider.IScrollItemProvider)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Provider.IScrollItemProvider), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)), };
            }
            finally
            {
                // The finally block drops the thisPtr reference on both success and exception.
                System.Runtime.InteropServices.Marshal.Release(thisPtr);
            }
        }

        protected internal HubSectionAutomationPeer(global::WinRT.IObjectReference objRef) : base(DerivedComposed.Instance)
        {
            // As asks the existing object for the default interface, whose IID comes from that
            // interface's helper type.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(IHubSectionAutomationPeer).GetHelperType()));
            _defaultLazy = new global::System.Lazy<IHubSectionAutomationPeer>(() => (IHubSectionAutomationPeer)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IHubSectionAutomationPeer), _inner));
            _lazyInterfaces = new System.Collections.Generic.Dictionary<System.Type, object>() { [typeof(global::Windows.UI.Xaml.Automation.Provider.IScrollItemProvider)] = new global::System.Lazy<global::Windows.UI.Xaml.Automation.Provider.IScrollItemProvider>(() => (global::Windows.UI.Xaml.Automation.Provider.IScrollItemProvider)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Provider.IScrollItemProvider), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)), };
        }
        /// <summary>
        /// Creates a projection for the default interface. If the runtime class is composeable,
        /// the object is constructed via its base class.
        /// </summary>
        protected HubSectionAutomationPeer(global::WinRT.DerivedComposed _) : base(_)
        {
            // This constructor does not set _inner, so the default interface is wrapped around the
            // NativeObject of IWinRTObject.
            _defaultLazy = new global::System.Lazy<IHubSectionAutomationPeer>(() => (IHubSectionAutomationPeer)new global::WinRT.IInspectable(((global::WinRT.IWinRTObject) this).NativeObject));
            // The ?? fallback in the IScrollItemProvider wrapper matters on this path, where this
            // constructor leaves _inner unset.
            _lazyInterfaces = new System.Collections.Generic.Dictionary<System.Type, object>() { [typeof(global::Windows.UI.Xaml.Automation.Provider.IScrollItemProvider)] = new global::System.Lazy<global::Windows.UI.Xaml.Automation.Provider.IScrollItemProvider>(() => (global::Windows.UI.Xaml.Automation.Provider.IScrollItemProvider)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Provider.IScrollItemProvider), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)), };
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = default;
            // Overridable interfaces and IInspectable get NotHandled, so they are not taken from
            // the native object.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Any non-negative HRESULT from TryAs means success; a negative one such as
            // E_NOINTERFACE skips to NotHandled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // GetRef gives the caller its own reference, so disposing objRef at the end of
                    // the using block leaves ppv valid.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
