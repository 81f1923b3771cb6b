/*
 * Projects a native Slider automation peer into .NET on top of the RangeBase peer by holding the
 * runtime object's reference in _inner. The public constructor has the class factory build the
 * native peer for owner and aggregates this instance when a subclass is constructed. The objRef
 * constructor wraps an existing reference instead. Both create _defaultLazy, which builds the
 * default-interface wrapper on first use, and an empty _lazyInterfaces table. GetInterface answers
 * COM queries from the native object.
 */
namespace Windows.UI.Xaml.Automation.Peers
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 65536)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public partial class SliderAutomationPeer : global::Windows.UI.Xaml.Automation.Peers.RangeBaseAutomationPeer, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        public SliderAutomationPeer(global::Windows.UI.Xaml.Controls.Slider owner) : base(global::WinRT.DerivedComposed.Instance)
        {
            // True when a subclass is under construction; that instance is then passed to the
            // factory as the outer object.
            var isAggregation = GetType() != typeof(SliderAutomationPeer);
            var thisOrContextObject = isAggregation ? this : null;
            // The factory also returns a reference through innerOrNull, which the finally block is
            // responsible for releasing.
            var value = global::Windows.UI.Xaml.Automation.Peers.SliderAutomationPeer._ISliderAutomationPeerFactory.Instance.CreateInstanceWithOwner(owner, thisOrContextObject, out var innerOrNull);
            try
            {
                // Chooses and stores the reference in _inner based on isAggregation; it must
                // precede any read of _inner.
                global::WinRT.ComWrappersHelper.Init(isAggregation, this, value, innerOrNull, out _inner);
                _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Automation.Peers.ISliderAutomationPeer>(() => (global::Windows.UI.Xaml.Automation.Peers.ISliderAutomationPeer)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Peers.ISliderAutomationPeer), _inner));
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>()
                {
                };
            }
            finally
            {
                // Ensures the factory's reference is released even when setup throws.
                global::System.Runtime.InteropServices.Marshal.Release(innerOrNull);
            }
        }
        protected internal SliderAutomationPeer(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // Keeps objRef queried for the default interface's helper-type IID.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Automation.Peers.ISliderAutomationPeer))));
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Automation.Peers.ISliderAutomationPeer>(() => (global::Windows.UI.Xaml.Automation.Peers.ISliderAutomationPeer)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Peers.ISliderAutomationPeer), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>()
            {
            };
        }

        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            // Overridable interfaces and IInspectable are returned as NotHandled so the runtime
            // answers them itself.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative HRESULT means iid is available from the native peer.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // The pointer from GetRef goes to the caller, and the using block then
                    // disposes objRef.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
