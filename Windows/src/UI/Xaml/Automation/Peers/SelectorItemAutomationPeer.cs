/*
 * Projects a native SelectorItem automation peer into .NET and exposes ISelectionItemProvider next
 * to its default interface. The public constructor has the class factory build a native peer from
 * an item and its parent SelectorAutomationPeer. The objRef constructor wraps an existing native
 * reference. The protected DerivedComposed constructor lets a subclass compose through the base
 * class. All three set up _defaultLazy and a _lazyInterfaces table whose ISelectionItemProvider
 * wrapper is built on first request. COM queries reaching GetInterface are answered from the
 * native object unless the runtime handles them itself.
 */
namespace Windows.UI.Xaml.Automation.Peers
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 65536)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public partial class SelectorItemAutomationPeer : global::Windows.UI.Xaml.Automation.Peers.ItemAutomationPeer, global::Windows.UI.Xaml.Automation.Provider.ISelectionItemProvider, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        public SelectorItemAutomationPeer(object item, global::Windows.UI.Xaml.Automation.Peers.SelectorAutomationPeer parent) : base(global::WinRT.DerivedComposed.Instance)
        {
            // Becomes true for any derived runtime type, which makes this instance the outer
            // object for aggregation.
            var isAggregation = GetType() != typeof(SelectorItemAutomationPeer);
            var thisOrContextObject = isAggregation ? this : null;
            // This factory method takes both item and parent, and returns an extra reference
            // through innerOrNull beside the created object.
            var value = global::Windows.UI.Xaml.Automation.Peers.SelectorItemAutomationPeer._ISelectorItemAutomationPeerFactory.Instance.CreateInstanceWithParentAndItem(item, parent, thisOrContextObject, out var innerOrNull);
            try
            {
                // Must come before anything reads _inner; it stores the reference chosen from
                // value and innerOrNull.
                global::WinRT.ComWrappersHelper.Init(isAggregation, this, value, innerOrNull, out _inner);
                _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Automation.Peers.ISelectorItemAutomationPeer>(() => (global::Windows.UI.Xaml.Automation.Peers.ISelectorItemAutomationPeer)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Peers.ISelectorItemAutomationPeer), _inner));
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>()
                {
                    // The interface wrapper is built lazily; _inner ?? NativeObject picks
                    // whichever reference is set at that moment.
                    [typeof(global::Windows.UI.Xaml.Automation.Provider.ISelectionItemProvider)] = new global::System.Lazy<global::Windows.UI.Xaml.Automation.Provider.ISelectionItemProvider>(() => (global::Windows.UI.Xaml.Automation.Provider.ISelectionItemProvider)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Provider.ISelectionItemProvider), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)),
                };
            }
            finally
            {
                // Releases the reference from innerOrNull on success and on exception alike.
                global::System.Runtime.InteropServices.Marshal.Release(innerOrNull);
            }
        }
        protected internal SelectorItemAutomationPeer(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // Keeps the result of querying objRef for the default interface's helper-type IID.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Automation.Peers.ISelectorItemAutomationPeer))));
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Automation.Peers.ISelectorItemAutomationPeer>(() => (global::Windows.UI.Xaml.Automation.Peers.ISelectorItemAutomationPeer)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Peers.ISelectorItemAutomationPeer), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>()
            {
                [typeof(global::Windows.UI.Xaml.Automation.Provider.ISelectionItemProvider)] = new global::System.Lazy<global::Windows.UI.Xaml.Automation.Provider.ISelectionItemProvider>(() => (global::Windows.UI.Xaml.Automation.Provider.ISelectionItemProvider)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Provider.ISelectionItemProvider), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)),
            };
        }
        /// <summary>
        /// Used by subclasses that pass a DerivedComposed up the chain; this constructor calls no
        /// factory and leaves _inner unassigned.
        /// </summary>
        protected SelectorItemAutomationPeer(global::WinRT.DerivedComposed derivedComposed) : base(derivedComposed)
        {
            // With _inner unset here, the default wrapper is built as an IInspectable over
            // NativeObject.
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Automation.Peers.ISelectorItemAutomationPeer>(() => (global::Windows.UI.Xaml.Automation.Peers.ISelectorItemAutomationPeer)new global::WinRT.IInspectable(((global::WinRT.IWinRTObject)this).NativeObject));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>()
            {
                // The null-coalescing fallback is what lets this entry work when _inner was never
                // set by this constructor.
                [typeof(global::Windows.UI.Xaml.Automation.Provider.ISelectionItemProvider)] = new global::System.Lazy<global::Windows.UI.Xaml.Automation.Provider.ISelectionItemProvider>(() => (global::Windows.UI.Xaml.Automation.Provider.ISelectionItemProvider)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Provider.ISelectionItemProvider), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)),
            };
        }

        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            // The runtime's own handling applies to overridable interfaces and to IInspectable, so
            // NotHandled is returned for them.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A negative HRESULT from TryAs, meaning iid is unsupported, skips to NotHandled with
            // ppv left at zero.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // The caller takes the pointer returned by GetRef, and the using block
                    // disposes objRef.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
