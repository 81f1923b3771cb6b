/*
 * Binds a managed CalendarDatePickerAutomationPeer to a native peer and exposes it as both an
 * invoke provider and a value provider. The owner constructor creates the native peer through the
 * activation factory. The object-reference constructor adopts one that already exists, and
 * subclasses chain to the DerivedComposed constructor. Each path sets _defaultLazy for the default
 * interface and a _lazyInterfaces map with two lazy entries, IInvokeProvider and IValueProvider.
 * GetInterface forwards native interface queries to the native object, except those the runtime
 * resolves itself.
 */
namespace Windows.UI.Xaml.Automation.Peers
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 393216u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.17134.0")]
    public partial class CalendarDatePickerAutomationPeer : global::Windows.UI.Xaml.Automation.Peers.FrameworkElementAutomationPeer, global::Windows.UI.Xaml.Automation.Provider.IInvokeProvider, global::Windows.UI.Xaml.Automation.Provider.IValueProvider, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Example: constructing exactly this type gives baseInstance null and Init a false flag. A
        /// subclass passes this, so the factory composes the native peer with the managed object as
        /// its outer and Init gets true. The base gets only the DerivedComposed marker; the owner
        /// goes to the factory.
        /// </summary>
        public CalendarDatePickerAutomationPeer(global::Windows.UI.Xaml.Controls.CalendarDatePicker owner) : base(global::WinRT.DerivedComposed.Instance)
        {
            var ___baseInstance = GetType() == typeof(CalendarDatePickerAutomationPeer) ? null : this;
            var ____objRef = _ICalendarDatePickerAutomationPeerFactory.Instance.CreateInstanceWithOwner(owner, ___baseInstance, out var ____innerInspectable);
            try
            {
                // Init consumes the factory's object reference and inner IInspectable and assigns
                // _inner through its out parameter.
                global::WinRT.ComWrappersHelper.Init(GetType() != typeof(CalendarDatePickerAutomationPeer), this, ____objRef, ____innerInspectable, out this._inner);
                _defaultLazy = new global::System.Lazy<ICalendarDatePickerAutomationPeer>(() => (ICalendarDatePickerAutomationPeer)new global::WinRT.SingleInterfaceOptimizedObject(typeof(ICalendarDatePickerAutomationPeer), _inner));
                // Each Lazy builds its wrapper only when that provider type is first needed. It
                // wraps _inner, or NativeObject if _inner is null, so requesting IValueProvider
                // alone never builds the IInvokeProvider wrapper.
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>() { { typeof(global::Windows.UI.Xaml.Automation.Provider.IInvokeProvider), new global::System.Lazy<global::Windows.UI.Xaml.Automation.Provider.IInvokeProvider>(() => (global::Windows.UI.Xaml.Automation.Provider.IInvokeProvider)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Provider.IInvokeProvider), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) }, { typeof(global::Windows.UI.Xaml.Automation.Provider.IValueProvider), new global::System.Lazy<global::Windows.UI.Xaml.Automation.Provider.IValueProvider>(() => (global::Windows.UI.Xaml.Automation.Provider.IValueProvider)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Provider.IValueProvider), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) } };
            }
            finally
            {
                // Runs on success and on an exception from Init, so the inner IInspectable
                // returned by the factory is always released.
                global::System.Runtime.InteropServices.Marshal.Release(____innerInspectable);
            }
        }

        protected internal CalendarDatePickerAutomationPeer(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // Adopts an existing native peer by asking objRef for the IID computed from
            // ICalendarDatePickerAutomationPeer's helper type. There is no factory out reference,
            // so nothing is released.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(ICalendarDatePickerAutomationPeer).GetHelperType()));
            _defaultLazy = new global::System.Lazy<ICalendarDatePickerAutomationPeer>(() => (ICalendarDatePickerAutomationPeer)new global::WinRT.SingleInterfaceOptimizedObject(typeof(ICalendarDatePickerAutomationPeer), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>() { { typeof(global::Windows.UI.Xaml.Automation.Provider.IInvokeProvider), new global::System.Lazy<global::Windows.UI.Xaml.Automation.Provider.IInvokeProvider>(() => (global::Windows.UI.Xaml.Automation.Provider.IInvokeProvider)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Provider.IInvokeProvider), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) }, { typeof(global::Windows.UI.Xaml.Automation.Provider.IValueProvider), new global::System.Lazy<global::Windows.UI.Xaml.Automation.Provider.IValueProvider>(() => (global::Windows.UI.Xaml.Automation.Provider.IValueProvider)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Provider.IValueProvider), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) } };
        }

        protected CalendarDatePickerAutomationPeer(global::WinRT.DerivedComposed _) : base(_)
        {
            // This constructor leaves _inner unset, so the default wrapper treats NativeObject as
            // IInspectable. Both provider lambdas below reach NativeObject through their ??
            // fallback.
            _defaultLazy = new global::System.Lazy<ICalendarDatePickerAutomationPeer>(() => (ICalendarDatePickerAutomationPeer)new global::WinRT.IInspectable(((global::WinRT.IWinRTObject)this).NativeObject));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>() { { typeof(global::Windows.UI.Xaml.Automation.Provider.IInvokeProvider), new global::System.Lazy<global::Windows.UI.Xaml.Automation.Provider.IInvokeProvider>(() => (global::Windows.UI.Xaml.Automation.Provider.IInvokeProvider)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Provider.IInvokeProvider), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) }, { typeof(global::Windows.UI.Xaml.Automation.Provider.IValueProvider), new global::System.Lazy<global::Windows.UI.Xaml.Automation.Provider.IValueProvider>(() => (global::Windows.UI.Xaml.Automation.Provider.IValueProvider)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Provider.IValueProvider), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) } };
        }

        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;

            // Overridable interfaces and IInspectable return NotHandled, so the runtime answers
            // those queries rather than the native peer.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            else if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // TryAs reported success with a non-negative HRESULT. GetRef adds the
                    // reference the caller receives through ppv, while using disposes the
                    // temporary objRef.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            else
            {
                // The native peer does not support the IID, so ppv stays zero.
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
        }
    }
}
