/*
 * Exposes the platform peer for a ComboBoxItem to .NET, either by creating a native peer for an
 * owner item or by wrapping an existing native reference. It declares no provider interfaces of
 * its own, so _lazyInterfaces stays empty and only the default-interface wrapper in _defaultLazy
 * is prepared. GetInterface forwards native interface queries to the wrapped object.
 */
namespace Windows.UI.Xaml.Automation.Peers
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public partial class ComboBoxItemAutomationPeer : global::Windows.UI.Xaml.Automation.Peers.FrameworkElementAutomationPeer, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        public ComboBoxItemAutomationPeer(global::Windows.UI.Xaml.Controls.ComboBoxItem owner) : base(global::WinRT.DerivedComposed.Instance)
        {
            // True only for a subclass instance; this then becomes the outer object aggregated by
            // the native peer, otherwise comp is null.
            bool hasInner = GetType() != typeof(ComboBoxItemAutomationPeer);
            object comp = hasInner ? this : null;
            // contentLocal comes back owned and is released in the finally block even if Init
            // throws.
            var __params = ComboBoxItemAutomationPeer._IComboBoxItemAutomationPeerFactory.Instance.CreateInstanceWithOwner(owner, comp, out var contentLocal);
            try
            {
                global::WinRT.ComWrappersHelper.Init(hasInner, this, __params, contentLocal, out _inner);
                _defaultLazy = new global::System.Lazy<IComboBoxItemAutomationPeer>(() => (IComboBoxItemAutomationPeer)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IComboBoxItemAutomationPeer), _inner));
                // Empty because this class declares no extra provider interfaces to wrap.
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>()
                {
                };
            }
            finally
            {
                global::System.Runtime.InteropServices.Marshal.Release(contentLocal);
            }
        }
        protected internal ComboBoxItemAutomationPeer(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // Queries objRef for the default interface's IID and keeps the result as the reference
            // every wrapper uses.
            _inner = objRef.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Automation.Peers.IComboBoxItemAutomationPeer))));
            _defaultLazy = new global::System.Lazy<IComboBoxItemAutomationPeer>(() => (IComboBoxItemAutomationPeer)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IComboBoxItemAutomationPeer), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>()
            {
            };
        }
        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            // IInspectable and the IIDs accepted by IsOverridableInterface are left to the
            // runtime.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative HRESULT means the native object supports iid; a negative one ends in
            // NotHandled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // GetRef adds the caller's reference, so disposing objRef does not invalidate
                    // ppv.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
