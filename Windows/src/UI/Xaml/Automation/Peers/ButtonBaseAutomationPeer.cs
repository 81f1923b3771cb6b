/*
 * Binds a managed ButtonBaseAutomationPeer to a native peer object. The protected owner
 * constructor has the activation factory create the native peer, composed around this object when
 * the runtime type is a subclass. The object-reference constructor adopts a native peer that
 * already exists. Both set _defaultLazy for the default interface and leave _lazyInterfaces empty,
 * and GetInterface forwards native interface queries to the native object.
 */
namespace Windows.UI.Xaml.Automation.Peers
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public partial class ButtonBaseAutomationPeer : global::Windows.UI.Xaml.Automation.Peers.FrameworkElementAutomationPeer, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Being protected, this constructor is reached through subclass constructors. For a
        /// subclass the type check makes baseInstance this and gives Init a true flag, so the
        /// native peer is composed around the managed object.
        /// </summary>
        protected ButtonBaseAutomationPeer(global::Windows.UI.Xaml.Controls.Primitives.ButtonBase owner) : base(global::WinRT.DerivedComposed.Instance)
        {
            var ___baseInstance = GetType() == typeof(ButtonBaseAutomationPeer) ? null : this;
            var ____objRef = _IButtonBaseAutomationPeerFactory.Instance.CreateInstanceWithOwner(owner, ___baseInstance, out var ____innerInspectable);
            try
            {
                global::WinRT.ComWrappersHelper.Init(GetType() != typeof(ButtonBaseAutomationPeer), this, ____objRef, ____innerInspectable, out this._inner);
                _defaultLazy = new global::System.Lazy<IButtonBaseAutomationPeer>(() => (IButtonBaseAutomationPeer)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IButtonBaseAutomationPeer), _inner));
                // No extra interface wrappers are registered at this level.
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>() { };
            }
            finally
            {
                // Releases the inner IInspectable from the factory even when Init throws.
                global::System.Runtime.InteropServices.Marshal.Release(____innerInspectable);
            }
        }

        protected internal ButtonBaseAutomationPeer(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // Queries objRef for the IID derived from IButtonBaseAutomationPeer's helper type.
            // Nothing is released, because no factory reference was returned.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(IButtonBaseAutomationPeer).GetHelperType()));
            _defaultLazy = new global::System.Lazy<IButtonBaseAutomationPeer>(() => (IButtonBaseAutomationPeer)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IButtonBaseAutomationPeer), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>() { };
        }

        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;

            // IInspectable and overridable interfaces return NotHandled, so the runtime resolves
            // them itself.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            else if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // GetRef gives the caller its own reference before the using block disposes
                    // objRef.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            else
            {
                // A failed query leaves ppv at zero.
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
        }
    }
}
