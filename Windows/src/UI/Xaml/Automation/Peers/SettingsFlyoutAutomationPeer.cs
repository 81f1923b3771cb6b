/*
 * Projects a native SettingsFlyout automation peer into .NET by keeping a reference to the runtime
 * object in _inner. The public constructor has the class factory create that object, composing it
 * with this instance when a subclass is built. The objRef constructor adopts an existing native
 * reference instead. Both set up _defaultLazy for the default interface and leave _lazyInterfaces
 * empty. GetInterface answers COM queries by asking the native object.
 */
namespace Windows.UI.Xaml.Automation.Peers
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 65536)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public partial class SettingsFlyoutAutomationPeer : global::Windows.UI.Xaml.Automation.Peers.FrameworkElementAutomationPeer, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        public SettingsFlyoutAutomationPeer(global::Windows.UI.Xaml.Controls.SettingsFlyout owner) : base(global::WinRT.DerivedComposed.Instance)
        {
            // Set only for derived runtime types, which then act as the outer object of the native
            // peer.
            var isAggregation = GetType() != typeof(SettingsFlyoutAutomationPeer);
            var thisOrContextObject = isAggregation ? this : null;
            // Alongside the created object, the factory returns a reference in innerOrNull that
            // has to be released after use.
            var value = global::Windows.UI.Xaml.Automation.Peers.SettingsFlyoutAutomationPeer._ISettingsFlyoutAutomationPeerFactory.Instance.CreateInstanceWithOwner(owner, thisOrContextObject, out var innerOrNull);
            try
            {
                // Stores the resulting reference in _inner; the lazy wrapper below reads it only
                // on first access.
                global::WinRT.ComWrappersHelper.Init(isAggregation, this, value, innerOrNull, out _inner);
                _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Automation.Peers.ISettingsFlyoutAutomationPeer>(() => (global::Windows.UI.Xaml.Automation.Peers.ISettingsFlyoutAutomationPeer)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Peers.ISettingsFlyoutAutomationPeer), _inner));
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>()
                {
                };
            }
            finally
            {
                // Releases the factory's reference whether Init succeeds or throws.
                global::System.Runtime.InteropServices.Marshal.Release(innerOrNull);
            }
        }
        protected internal SettingsFlyoutAutomationPeer(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // Queries objRef for the default interface's helper-type IID and keeps the result.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Automation.Peers.ISettingsFlyoutAutomationPeer))));
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Automation.Peers.ISettingsFlyoutAutomationPeer>(() => (global::Windows.UI.Xaml.Automation.Peers.ISettingsFlyoutAutomationPeer)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Peers.ISettingsFlyoutAutomationPeer), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>()
            {
            };
        }

        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            // Overridable interfaces and IInspectable are not answered here, which leaves them to
            // the runtime.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // TryAs returns an HRESULT; any negative value falls through to NotHandled with ppv
            // still zero.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // The caller receives GetRef's pointer, while objRef is disposed at the end of
                    // the using block.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
