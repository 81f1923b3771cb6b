/*
 * Wraps a native PasswordBox automation peer. The public constructor creates it through the
 * factory, passing this as the outer object only when a subclass is being built; the objRef
 * constructor adopts an existing native object. Both set _inner and a default interface wrapper
 * created on first use. GetInterface answers COM queries by asking the native object, except for
 * overridable interfaces and IInspectable.
 */
namespace Windows.UI.Xaml.Automation.Peers
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public partial class PasswordBoxAutomationPeer : global::Windows.UI.Xaml.Automation.Peers.FrameworkElementAutomationPeer, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Creates the native peer for owner through the factory.
        /// </summary>
        public PasswordBoxAutomationPeer(global::Windows.UI.Xaml.Controls.PasswordBox owner) : base(global::WinRT.DerivedComposed.Instance)
        {
            // Example: new PasswordBoxAutomationPeer(box) passes null; a subclass instance passes
            // this so the two objects are composed.
            var __this = GetType() != typeof(global::Windows.UI.Xaml.Automation.Peers.PasswordBoxAutomationPeer) ? this : null;
            var __m = _IPasswordBoxAutomationPeerFactory.Instance;
            // Returns the created object plus an inner pointer that carries a reference owned by
            // this constructor.
            var __retval = __m.CreateInstanceWithOwner(owner, __this, out var ____innerInterface);
            try
            {
                global::WinRT.ComWrappersHelper.Init(__this is object, this, __retval, ____innerInterface, out _inner);
                _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Automation.Peers.IPasswordBoxAutomationPeer>(() => (global::Windows.UI.Xaml.Automation.Peers.IPasswordBoxAutomationPeer)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Peers.IPasswordBoxAutomationPeer), _inner));
                // No extra provider interfaces are declared, so the lazy map is empty.
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>() { };
            }
            finally
            {
                // Drops the factory's reference on the inner pointer even when the try block
                // throws.
                global::System.Runtime.InteropServices.Marshal.Release(____innerInterface);
            }
        }
        /// <summary>
        /// Adopts an existing native object; the factory is not called.
        /// </summary>
        protected internal PasswordBoxAutomationPeer(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // _inner is the result of querying objRef for the IPasswordBoxAutomationPeer IID.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Automation.Peers.IPasswordBoxAutomationPeer))));
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Automation.Peers.IPasswordBoxAutomationPeer>(() => (global::Windows.UI.Xaml.Automation.Peers.IPasswordBoxAutomationPeer)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Peers.IPasswordBoxAutomationPeer), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>() { };
        }
        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // Leaves overridable interfaces and IInspectable to the runtime's own lookup.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // Any non-negative HRESULT counts as support for iid.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // The reference carried by the GetRef pointer survives objRef's disposal at
                    // the end of the using block.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            // The native object does not support iid, so ppv stays zero.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
