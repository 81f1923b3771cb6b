/*
 * Exposes the platform automation peer for a FlipView to .NET, either by creating a native peer
 * for an owner control or by wrapping an existing native reference. It declares no provider
 * interfaces of its own, so _lazyInterfaces stays empty and only the default-interface wrapper in
 * _defaultLazy is prepared. GetInterface forwards native interface queries to the wrapped object.
 */
namespace Windows.UI.Xaml.Automation.Peers
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public partial class FlipViewAutomationPeer : global::Windows.UI.Xaml.Automation.Peers.SelectorAutomationPeer, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        public FlipViewAutomationPeer(global::Windows.UI.Xaml.Controls.FlipView owner) : base(global::WinRT.DerivedComposed.Instance)
        {
            // True only for a subclass instance, which is then aggregated by the native peer as
            // its outer object.
            bool hasInner = GetType() != typeof(FlipViewAutomationPeer);
            object comp = hasInner ? this : null;
            // contentLocal comes back owned and is released in the finally block even if Init
            // throws.
            var __params = FlipViewAutomationPeer._IFlipViewAutomationPeerFactory.Instance.CreateInstanceWithOwner(owner, comp, out var contentLocal);
            try
            {
                global::WinRT.ComWrappersHelper.Init(hasInner, this, __params, contentLocal, out _inner);
                _defaultLazy = new global::System.Lazy<IFlipViewAutomationPeer>(() => (IFlipViewAutomationPeer)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IFlipViewAutomationPeer), _inner));
                // Empty because there are no extra provider interfaces to wrap.
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>()
                {
                };
            }
            finally
            {
                global::System.Runtime.InteropServices.Marshal.Release(contentLocal);
            }
        }
        protected internal FlipViewAutomationPeer(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // Wraps an existing native object: objRef is queried for the IID derived from
            // IFlipViewAutomationPeer.
            _inner = objRef.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Automation.Peers.IFlipViewAutomationPeer))));
            _defaultLazy = new global::System.Lazy<IFlipViewAutomationPeer>(() => (IFlipViewAutomationPeer)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IFlipViewAutomationPeer), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>()
            {
            };
        }
        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            // These IIDs are left to the runtime rather than forwarded.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // TryAs reports success with any HRESULT >= 0; a failure ends in NotHandled with ppv
            // null.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // GetRef adds the caller's reference, so disposing objRef leaves ppv valid.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
