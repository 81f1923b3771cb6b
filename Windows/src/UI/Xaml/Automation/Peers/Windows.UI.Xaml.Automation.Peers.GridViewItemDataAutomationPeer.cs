/*
 * Wraps a native automation peer for one data item of a grid view and adds IScrollItemProvider to
 * the selector item peer it extends. The public constructor has the activation factory build a new
 * native object from the item and parent peer. The IObjectReference constructor wraps a native
 * object that already exists, and the DerivedComposed constructor serves subclasses. Each path
 * prepares a lazy default-interface wrapper and a type-keyed table of lazy interface wrappers, and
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
    public partial class GridViewItemDataAutomationPeer : global::Windows.UI.Xaml.Automation.Peers.SelectorItemAutomationPeer, global::Windows.UI.Xaml.Automation.Provider.IScrollItemProvider, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        public GridViewItemDataAutomationPeer(object item,global::Windows.UI.Xaml.Automation.Peers.GridViewAutomationPeer parent) : base(DerivedComposed.Instance)
        {
            // For new GridViewItemDataAutomationPeer(item, parent), GetType() equals this type, so
            // hasInner is false; an instance of a subclass makes it true.
            bool hasInner = GetType() != typeof(global::Windows.UI.Xaml.Automation.Peers.GridViewItemDataAutomationPeer);
            // A subclass passes itself as the outer object so that the native peer is composed
            // with it; the exact type passes null.
            object baseInspectable = hasInner ? this : null;
            var __composedInstance = _IGridViewItemDataAutomationPeerFactory.Instance.CreateInstanceWithParentAndItem(item,parent, baseInspectable, out IntPtr thisPtr);
            try
            {
                // Fills _inner from the factory results; the lazy wrappers below read _inner, so
                // it must be set first.
                global::WinRT.ComWrappersHelper.Init(hasInner, this, __composedInstance, thisPtr, out _inner);
                _defaultLazy = new global::System.Lazy<IGridViewItemDataAutomationPeer>(() => (IGridViewItemDataAutomationPeer)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IGridViewItemDataAutomationPeer), _inner));
                // The IScrollItemProvider wrapper uses _inner when it is present and otherwise the
                // NativeObject of IWinRTObject.
                _lazyInterfaces = new System.Collections.Generic.Dictionary<System.Type, object>() { [typeof(global::Windows.UI.Xaml.Automation.Provider.IScrollItemProvider)] = new global::System.Lazy<global::Windows.UI.Xaml.Automation.Provider.IScrollItemProvider>(() => (global::Windows.UI.Xaml.Automation.Provider.IScrollItemProvider)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Provider.IScrollItemProvider), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)), };
            }
            finally
            {
                // This sits in finally so that the reference carried by thisPtr is released once,
                // even when Init throws.
                System.Runtime.InteropServices.Marshal.Release(thisPtr);
            }
        }

        protected internal GridViewItemDataAutomationPeer(global::WinRT.IObjectReference objRef) : base(DerivedComposed.Instance)
        {
            // No factory is involved here: As queries the existing object for the default
            // interface, whose IID comes from that interface's helper type.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(IGridViewItemDataAutomationPeer).GetHelperType()));
            _defaultLazy = new global::System.Lazy<IGridViewItemDataAutomationPeer>(() => (IGridViewItemDataAutomationPeer)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IGridViewItemDataAutomationPeer), _inner));
            _lazyInterfaces = new System.Collections.Generic.Dictionary<System.Type, object>() { [typeof(global::Windows.UI.Xaml.Automation.Provider.IScrollItemProvider)] = new global::System.Lazy<global::Windows.UI.Xaml.Automation.Provider.IScrollItemProvider>(() => (global::Windows.UI.Xaml.Automation.Provider.IScrollItemProvider)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Provider.IScrollItemProvider), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)), };
        }
        /// <summary>
        /// Creates a projection for the default interface. If the runtime class is composeable,
        /// the object is constructed via its base class.
        /// </summary>
        protected GridViewItemDataAutomationPeer(global::WinRT.DerivedComposed _) : base(_)
        {
            // This constructor does not set _inner, so the default interface is wrapped around the
            // NativeObject instead.
            _defaultLazy = new global::System.Lazy<IGridViewItemDataAutomationPeer>(() => (IGridViewItemDataAutomationPeer)new global::WinRT.IInspectable(((global::WinRT.IWinRTObject) this).NativeObject));
            _lazyInterfaces = new System.Collections.Generic.Dictionary<System.Type, object>() { [typeof(global::Windows.UI.Xaml.Automation.Provider.IScrollItemProvider)] = new global::System.Lazy<global::Windows.UI.Xaml.Automation.Provider.IScrollItemProvider>(() => (global::Windows.UI.Xaml.Automation.Provider.IScrollItemProvider)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Provider.IScrollItemProvider), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)), };
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = default;
            // Overridable interfaces and IInspectable return NotHandled, which leaves them to the
            // default handling rather than the native object.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // TryAs returns an HRESULT; zero or more means success, and a failure such as
            // E_NOINTERFACE falls through to NotHandled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // GetRef adds a reference that the caller owns, so disposing the temporary
                    // objRef leaves ppv valid.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
