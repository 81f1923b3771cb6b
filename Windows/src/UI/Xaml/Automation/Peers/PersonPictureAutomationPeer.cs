/*
 * Wraps a native PersonPicture automation peer. The public constructor creates the native peer
 * through the factory and composes it with a managed subclass when one is being built, while the
 * objRef constructor adopts an existing native object. Both set _inner and a default interface
 * wrapper built only when first read. GetInterface forwards COM queries to the native object,
 * except overridable interfaces and IInspectable, which the runtime handles.
 */
namespace Windows.UI.Xaml.Automation.Peers
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 327680u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.16299.0")]
    public partial class PersonPictureAutomationPeer : global::Windows.UI.Xaml.Automation.Peers.FrameworkElementAutomationPeer, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Builds a native peer for owner and connects this managed object to it.
        /// </summary>
        public PersonPictureAutomationPeer(global::Windows.UI.Xaml.Controls.PersonPicture owner) : base(global::WinRT.DerivedComposed.Instance)
        {
            // A subclass passes this as the outer object; an instance of exactly this class passes
            // null and is not composed.
            var __this = GetType() != typeof(global::Windows.UI.Xaml.Automation.Peers.PersonPictureAutomationPeer) ? this : null;
            var __m = _IPersonPictureAutomationPeerFactory.Instance;
            // The inner pointer returned here holds a reference that is released in the finally
            // block.
            var __retval = __m.CreateInstanceWithOwner(owner, __this, out var ____innerInterface);
            try
            {
                global::WinRT.ComWrappersHelper.Init(__this is object, this, __retval, ____innerInterface, out _inner);
                _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Automation.Peers.IPersonPictureAutomationPeer>(() => (global::Windows.UI.Xaml.Automation.Peers.IPersonPictureAutomationPeer)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Peers.IPersonPictureAutomationPeer), _inner));
                // No provider interfaces are declared beyond the base, so no lazy entries exist.
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>() { };
            }
            finally
            {
                // The factory's reference is released on both the normal and the exception path.
                global::System.Runtime.InteropServices.Marshal.Release(____innerInterface);
            }
        }
        /// <summary>
        /// Wraps an already existing native object rather than creating one.
        /// </summary>
        protected internal PersonPictureAutomationPeer(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // Queries objRef for the IPersonPictureAutomationPeer IID to obtain _inner.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Automation.Peers.IPersonPictureAutomationPeer))));
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Automation.Peers.IPersonPictureAutomationPeer>(() => (global::Windows.UI.Xaml.Automation.Peers.IPersonPictureAutomationPeer)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Automation.Peers.IPersonPictureAutomationPeer), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>() { };
        }
        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // NotHandled routes overridable interfaces and IInspectable to the runtime's default
            // handling.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // TryAs succeeds when its HRESULT is zero or above.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // ppv keeps the reference GetRef added, so disposing objRef does not release
                    // it.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            // No support for iid: return NotHandled with ppv at zero.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
