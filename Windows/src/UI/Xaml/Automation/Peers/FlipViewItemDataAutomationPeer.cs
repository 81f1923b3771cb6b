/*
 * Wraps a native automation peer for a data item shown in a FlipView, exposing it as a
 * SelectorItemAutomationPeer that also implements IScrollItemProvider. The public constructor
 * builds a new native instance from the item and its parent FlipView peer. The objRef constructor
 * adopts an existing native object, and the DerivedComposed constructor serves subclasses. Each
 * constructor registers a lazily created IScrollItemProvider wrapper in _lazyInterfaces.
 * GetInterface forwards other interface queries to the native object.
 */
using WinRT;

namespace Windows.UI.Xaml.Automation.Peers
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public partial class FlipViewItemDataAutomationPeer : global::Windows.UI.Xaml.Automation.Peers.SelectorItemAutomationPeer, global::Windows.UI.Xaml.Automation.Provider.IScrollItemProvider, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        public FlipViewItemDataAutomationPeer(object item, global::Windows.UI.Xaml.Automation.Peers.FlipViewAutomationPeer parent) : base(WinRT.DerivedComposed.Instance)
        {
            // True only when a derived type is being constructed. Only then is this object passed
            // to the factory, so the native peer is composed with it.
            bool isAggregation = GetType() != typeof(global::Windows.UI.Xaml.Automation.Peers.FlipViewItemDataAutomationPeer);
            var __this = isAggregation ? this : null;
            // Both item and parent go to the native factory. The out identity reference belongs to
            // this constructor until the finally block releases it.
            var __innerInterface = global::Windows.UI.Xaml.Automation.Peers.FlipViewItemDataAutomationPeer._IFlipViewItemDataAutomationPeerFactory.Instance.CreateInstanceWithParentAndItem(item, parent, __this, out var __innerIdentity);
            try
            {
                global::WinRT.ComWrappersHelper.Init(isAggregation, this, __innerInterface, __innerIdentity, out _inner);
                _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Automation.Peers.IFlipViewItemDataAutomationPeer>(() => (global::Windows.UI.Xaml.Automation.Peers.IFlipViewItemDataAutomationPeer)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Peers.IFlipViewItemDataAutomationPeer), _inner));
                // The IScrollItemProvider entry is only built the first time it is asked for. The
                // lambda reads _inner at that moment and falls back to the IWinRTObject
                // NativeObject if _inner is null.
                _lazyInterfaces = new System.Collections.Generic.Dictionary<global::System.Type, object>() { { typeof(global::Windows.UI.Xaml.Automation.Provider.IScrollItemProvider), new global::System.Lazy<global::Windows.UI.Xaml.Automation.Provider.IScrollItemProvider>(() => (global::Windows.UI.Xaml.Automation.Provider.IScrollItemProvider)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Provider.IScrollItemProvider), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) } };
            }
            finally
            {
                // Runs even when Init throws, so the identity reference returned by the factory is
                // never leaked.
                global::System.Runtime.InteropServices.Marshal.Release(__innerIdentity);
            }
        }
        /// <summary>
        /// Wraps a native object that already exists by asking objRef for this class's default
        /// interface IID.
        /// </summary>
        protected internal FlipViewItemDataAutomationPeer(WinRT.IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Automation.Peers.IFlipViewItemDataAutomationPeer))));
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Automation.Peers.IFlipViewItemDataAutomationPeer>(() => (global::Windows.UI.Xaml.Automation.Peers.IFlipViewItemDataAutomationPeer)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Peers.IFlipViewItemDataAutomationPeer), _inner));
            // This is the same lazy IScrollItemProvider entry as in the public constructor, so an
            // adopted object exposes the interface the same way as a newly created one.
            _lazyInterfaces = new System.Collections.Generic.Dictionary<global::System.Type, object>() { { typeof(global::Windows.UI.Xaml.Automation.Provider.IScrollItemProvider), new global::System.Lazy<global::Windows.UI.Xaml.Automation.Provider.IScrollItemProvider>(() => (global::Windows.UI.Xaml.Automation.Provider.IScrollItemProvider)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Provider.IScrollItemProvider), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) } };
        }

        /// <summary>
        /// Reached from subclass constructors through the DerivedComposed token. It calls no
        /// factory and does not assign _inner; it only prepares the lazy wrappers.
        /// </summary>
        protected FlipViewItemDataAutomationPeer(WinRT.DerivedComposed _) : base(_)
        {
            // Because _inner is not assigned here, the default interface is wrapped from
            // NativeObject as a plain IInspectable rather than as a single-interface object.
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Automation.Peers.IFlipViewItemDataAutomationPeer>(() => (global::Windows.UI.Xaml.Automation.Peers.IFlipViewItemDataAutomationPeer)new global::WinRT.IInspectable(((global::WinRT.IWinRTObject)this).NativeObject));
            // The ?? fallback matters here: _inner is not set by this constructor, so unless
            // something else assigns it, the provider wrapper is built on NativeObject.
            _lazyInterfaces = new System.Collections.Generic.Dictionary<global::System.Type, object>() { { typeof(global::Windows.UI.Xaml.Automation.Provider.IScrollItemProvider), new global::System.Lazy<global::Windows.UI.Xaml.Automation.Provider.IScrollItemProvider>(() => (global::Windows.UI.Xaml.Automation.Provider.IScrollItemProvider)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Provider.IScrollItemProvider), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) } };
        }

        /// <summary>
        /// Answers native QueryInterface calls for this peer by forwarding them to the wrapped
        /// object, except for interfaces that are overridable or that are IInspectable.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Cleared first, so every NotHandled return leaves a null pointer in ppv.
            ppv = global::System.IntPtr.Zero;

            // These IIDs are returned as NotHandled, so the runtime resolves them itself instead
            // of taking the native object's version.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // TryAs reports success as a non-negative HRESULT. Any failure skips to NotHandled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // The caller receives an added reference, and disposing objRef drops only the
                    // temporary one held here.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }

}
