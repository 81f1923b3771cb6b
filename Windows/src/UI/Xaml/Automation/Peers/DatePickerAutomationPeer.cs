/*
 * Exposes the platform automation peer for a DatePicker to .NET, either by creating a native peer
 * for an owner control or by wrapping an existing native reference. It declares no provider
 * interfaces of its own, so _lazyInterfaces stays empty and only the default-interface wrapper is
 * prepared. GetInterface forwards native interface queries to the wrapped object.
 */
namespace Windows.UI.Xaml.Automation.Peers
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public partial class DatePickerAutomationPeer : global::Windows.UI.Xaml.Automation.Peers.FrameworkElementAutomationPeer, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        public DatePickerAutomationPeer(global::Windows.UI.Xaml.Controls.DatePicker owner) : base(global::WinRT.DerivedComposed.Instance)
        {
            // A subclass makes hasInner true, and this is then passed as the outer object;
            // constructing this class directly passes null.
            bool hasInner = GetType() != typeof(DatePickerAutomationPeer);
            object comp = hasInner ? this : null;
            // contentLocal is an owned pointer; the finally block releases it on success and on
            // failure alike.
            var __params = DatePickerAutomationPeer._IDatePickerAutomationPeerFactory.Instance.CreateInstanceWithOwner(owner, comp, out var contentLocal);
            try
            {
                global::WinRT.ComWrappersHelper.Init(hasInner, this, __params, contentLocal, out _inner);
                _defaultLazy = new global::System.Lazy<IDatePickerAutomationPeer>(() => (IDatePickerAutomationPeer)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IDatePickerAutomationPeer), _inner));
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
        protected internal DatePickerAutomationPeer(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // The IID of the default interface is requested from objRef, and the result becomes
            // _inner.
            _inner = objRef.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Automation.Peers.IDatePickerAutomationPeer))));
            _defaultLazy = new global::System.Lazy<IDatePickerAutomationPeer>(() => (IDatePickerAutomationPeer)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IDatePickerAutomationPeer), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>()
            {
            };
        }
        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            // These IIDs are left to the runtime rather than forwarded to the native object.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Success is any HRESULT >= 0; a negative result leads to NotHandled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // GetRef adds the caller's reference before objRef is disposed.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
