/*
 * Binds a managed ColorSpectrumAutomationPeer to a native peer object. The owner constructor has
 * the activation factory create the native peer, composed around this object when a subclass is
 * being built. The object-reference constructor wraps an existing native peer. Both set
 * _defaultLazy for the default interface and leave _lazyInterfaces empty. GetInterface resolves
 * native interface queries through the native object unless the runtime handles them itself.
 */
namespace Windows.UI.Xaml.Automation.Peers
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 327680u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.16299.0")]
    public partial class ColorSpectrumAutomationPeer : global::Windows.UI.Xaml.Automation.Peers.FrameworkElementAutomationPeer, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// A direct new ColorSpectrumAutomationPeer(spectrum) passes a null baseInstance and a
        /// false Init flag. A subclass passes this and true, so the native peer is composed with
        /// the managed outer. The base receives only the DerivedComposed marker.
        /// </summary>
        public ColorSpectrumAutomationPeer(global::Windows.UI.Xaml.Controls.Primitives.ColorSpectrum owner) : base(global::WinRT.DerivedComposed.Instance)
        {
            var ___baseInstance = GetType() == typeof(ColorSpectrumAutomationPeer) ? null : this;
            var ____objRef = _IColorSpectrumAutomationPeerFactory.Instance.CreateInstanceWithOwner(owner, ___baseInstance, out var ____innerInspectable);
            try
            {
                global::WinRT.ComWrappersHelper.Init(GetType() != typeof(ColorSpectrumAutomationPeer), this, ____objRef, ____innerInspectable, out this._inner);
                _defaultLazy = new global::System.Lazy<IColorSpectrumAutomationPeer>(() => (IColorSpectrumAutomationPeer)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IColorSpectrumAutomationPeer), _inner));
                // No extra interface wrappers are registered for this class.
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>() { };
            }
            finally
            {
                // Releases the inner IInspectable from the factory on both the success and the
                // exception path.
                global::System.Runtime.InteropServices.Marshal.Release(____innerInspectable);
            }
        }

        protected internal ColorSpectrumAutomationPeer(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // Queries objRef for the IID derived from IColorSpectrumAutomationPeer's helper type.
            // With no factory out reference, there is nothing to release.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(IColorSpectrumAutomationPeer).GetHelperType()));
            _defaultLazy = new global::System.Lazy<IColorSpectrumAutomationPeer>(() => (IColorSpectrumAutomationPeer)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IColorSpectrumAutomationPeer), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>() { };
        }

        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;

            // Overridable interfaces and IInspectable return NotHandled so the runtime resolves
            // them.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            else if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // GetRef hands the caller its own reference through ppv before using disposes
                    // objRef.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            else
            {
                // When the query fails, ppv stays at zero.
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
        }
    }
}
