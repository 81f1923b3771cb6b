/*
 * Binds a managed CheckBoxAutomationPeer, which derives from the toggle button peer, to a native
 * peer object. The owner constructor creates the native peer through the activation factory,
 * composing it with this object when a subclass is built. The object-reference constructor adopts
 * an existing native peer. Both set _defaultLazy for the default interface and an empty
 * _lazyInterfaces map. GetInterface forwards native interface queries to the native object.
 */
namespace Windows.UI.Xaml.Automation.Peers
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public partial class CheckBoxAutomationPeer : global::Windows.UI.Xaml.Automation.Peers.ToggleButtonAutomationPeer, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// new CheckBoxAutomationPeer(box) passes a null baseInstance and a false Init flag. A
        /// subclass passes this and true, so the native peer is composed around it. The base
        /// constructor receives only the DerivedComposed marker.
        /// </summary>
        public CheckBoxAutomationPeer(global::Windows.UI.Xaml.Controls.CheckBox owner) : base(global::WinRT.DerivedComposed.Instance)
        {
            var ___baseInstance = GetType() == typeof(CheckBoxAutomationPeer) ? null : this;
            var ____objRef = _ICheckBoxAutomationPeerFactory.Instance.CreateInstanceWithOwner(owner, ___baseInstance, out var ____innerInspectable);
            try
            {
                global::WinRT.ComWrappersHelper.Init(GetType() != typeof(CheckBoxAutomationPeer), this, ____objRef, ____innerInspectable, out this._inner);
                _defaultLazy = new global::System.Lazy<ICheckBoxAutomationPeer>(() => (ICheckBoxAutomationPeer)new global::WinRT.SingleInterfaceOptimizedObject(typeof(ICheckBoxAutomationPeer), _inner));
                // No extra lazy interface wrappers are added here.
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>() { };
            }
            finally
            {
                // Releases the inner IInspectable returned by the factory, whether or not Init
                // throws.
                global::System.Runtime.InteropServices.Marshal.Release(____innerInspectable);
            }
        }

        protected internal CheckBoxAutomationPeer(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // Adopts an existing native peer through the IID derived from
            // ICheckBoxAutomationPeer's helper type. No out reference exists here, so none is
            // released.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(ICheckBoxAutomationPeer).GetHelperType()));
            _defaultLazy = new global::System.Lazy<ICheckBoxAutomationPeer>(() => (ICheckBoxAutomationPeer)new global::WinRT.SingleInterfaceOptimizedObject(typeof(ICheckBoxAutomationPeer), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>() { };
        }

        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;

            // Overridable interfaces and IInspectable return NotHandled so the runtime handles
            // them.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            else if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // The caller owns the reference GetRef adds; using disposes the temporary
                    // objRef.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            else
            {
                // Unsupported IID: ppv keeps its zero value.
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
        }
    }
}
