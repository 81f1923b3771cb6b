/*
 * Projects a native SearchBox automation peer into .NET by holding a reference to the runtime
 * object and passing interface queries on to it. The public constructor asks the class factory to
 * create the native peer and stores the resulting reference in _inner. The objRef constructor
 * instead adopts a native reference that already exists. Both constructors set up _defaultLazy,
 * which builds the default-interface wrapper on first use, and an empty _lazyInterfaces table, so
 * no extra interface is wired here. GetInterface answers COM queries by asking the native object.
 */
namespace Windows.UI.Xaml.Automation.Peers
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 65536)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public partial class SearchBoxAutomationPeer : global::Windows.UI.Xaml.Automation.Peers.FrameworkElementAutomationPeer, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        public SearchBoxAutomationPeer(global::Windows.UI.Xaml.Controls.SearchBox owner) : base(global::WinRT.DerivedComposed.Instance)
        {
            // True only when a subclass is being constructed; that case makes this instance the
            // outer object the native peer is composed into.
            var isAggregation = GetType() != typeof(SearchBoxAutomationPeer);
            var thisOrContextObject = isAggregation ? this : null;
            // Besides the new object, the factory hands back a separate reference through
            // innerOrNull, which the finally block releases.
            var value = global::Windows.UI.Xaml.Automation.Peers.SearchBoxAutomationPeer._ISearchBoxAutomationPeerFactory.Instance.CreateInstanceWithOwner(owner, thisOrContextObject, out var innerOrNull);
            try
            {
                // Init fills _inner from value and innerOrNull according to isAggregation; it has
                // to run before anything reads _inner.
                global::WinRT.ComWrappersHelper.Init(isAggregation, this, value, innerOrNull, out _inner);
                // The lambda reads _inner only when the wrapper is first requested, not now.
                _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Automation.Peers.ISearchBoxAutomationPeer>(() => (global::Windows.UI.Xaml.Automation.Peers.ISearchBoxAutomationPeer)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Peers.ISearchBoxAutomationPeer), _inner));
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>()
                {
                };
            }
            finally
            {
                // Runs even if Init or the field setup throws, so the factory's reference is
                // released on both paths.
                global::System.Runtime.InteropServices.Marshal.Release(innerOrNull);
            }
        }
        protected internal SearchBoxAutomationPeer(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // Queries the given reference for the IID of the default interface's helper type;
            // _inner holds the result.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Automation.Peers.ISearchBoxAutomationPeer))));
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Automation.Peers.ISearchBoxAutomationPeer>(() => (global::Windows.UI.Xaml.Automation.Peers.ISearchBoxAutomationPeer)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Peers.ISearchBoxAutomationPeer), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>()
            {
            };
        }

        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            // Overridable interfaces and IInspectable are left to the runtime's own lookup rather
            // than answered from the native object.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative HRESULT means the native object supports iid; any failure falls
            // through to NotHandled with ppv still zero.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // The pointer from GetRef is what the caller receives; objRef itself is
                    // disposed when the using block ends.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
