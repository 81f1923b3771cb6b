/*
 * Binds a managed CaptureElementAutomationPeer to a native peer object. The owner constructor has
 * the activation factory create the native peer, and the object-reference constructor wraps a
 * native peer that already exists. Both prepare _defaultLazy for the default interface and an
 * empty _lazyInterfaces map. GetInterface hands native interface queries to the native object
 * unless the runtime resolves them itself.
 */
namespace Windows.UI.Xaml.Automation.Peers
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public partial class CaptureElementAutomationPeer : global::Windows.UI.Xaml.Automation.Peers.FrameworkElementAutomationPeer, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// For an exact CaptureElementAutomationPeer, baseInstance is null and Init gets false. For
        /// a subclass, baseInstance is this and Init gets true, so the native peer is composed
        /// around the managed object. The owner travels through the factory, not the base
        /// constructor.
        /// </summary>
        public CaptureElementAutomationPeer(global::Windows.UI.Xaml.Controls.CaptureElement owner) : base(global::WinRT.DerivedComposed.Instance)
        {
            var ___baseInstance = GetType() == typeof(CaptureElementAutomationPeer) ? null : this;
            var ____objRef = _ICaptureElementAutomationPeerFactory.Instance.CreateInstanceWithOwner(owner, ___baseInstance, out var ____innerInspectable);
            try
            {
                global::WinRT.ComWrappersHelper.Init(GetType() != typeof(CaptureElementAutomationPeer), this, ____objRef, ____innerInspectable, out this._inner);
                _defaultLazy = new global::System.Lazy<ICaptureElementAutomationPeer>(() => (ICaptureElementAutomationPeer)new global::WinRT.SingleInterfaceOptimizedObject(typeof(ICaptureElementAutomationPeer), _inner));
                // This class registers no extra interface wrappers.
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>() { };
            }
            finally
            {
                // Always releases the factory's inner IInspectable, including when Init throws.
                global::System.Runtime.InteropServices.Marshal.Release(____innerInspectable);
            }
        }

        protected internal CaptureElementAutomationPeer(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // Asks objRef for the IID computed from ICaptureElementAutomationPeer's helper type.
            // There is no factory reference here to release.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(ICaptureElementAutomationPeer).GetHelperType()));
            _defaultLazy = new global::System.Lazy<ICaptureElementAutomationPeer>(() => (ICaptureElementAutomationPeer)new global::WinRT.SingleInterfaceOptimizedObject(typeof(ICaptureElementAutomationPeer), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>() { };
        }

        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;

            // IInspectable and overridable interfaces return NotHandled so the runtime resolves
            // them.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            else if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // GetRef hands the caller an added reference through ppv, and using then
                    // disposes only objRef.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            else
            {
                // On a failed query ppv stays zero.
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
        }
    }
}
