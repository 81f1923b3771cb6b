/*
 * Binds a managed ColorPickerSliderAutomationPeer, which derives from the slider peer, to a native
 * peer object. The owner constructor asks the activation factory for the native peer, composing it
 * around this object when the runtime type is a subclass. The object-reference constructor adopts
 * one that already exists. Both set _defaultLazy for the default interface and an empty
 * _lazyInterfaces map. GetInterface passes native interface queries to the native object.
 */
namespace Windows.UI.Xaml.Automation.Peers
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 327680u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.16299.0")]
    public partial class ColorPickerSliderAutomationPeer : global::Windows.UI.Xaml.Automation.Peers.SliderAutomationPeer, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Constructing exactly this type gives baseInstance null and Init a false flag. A subclass
        /// gives this and true, so the factory composes the native peer with the managed outer. The
        /// owner reaches native code only through the factory call.
        /// </summary>
        public ColorPickerSliderAutomationPeer(global::Windows.UI.Xaml.Controls.Primitives.ColorPickerSlider owner) : base(global::WinRT.DerivedComposed.Instance)
        {
            var ___baseInstance = GetType() == typeof(ColorPickerSliderAutomationPeer) ? null : this;
            var ____objRef = _IColorPickerSliderAutomationPeerFactory.Instance.CreateInstanceWithOwner(owner, ___baseInstance, out var ____innerInspectable);
            try
            {
                global::WinRT.ComWrappersHelper.Init(GetType() != typeof(ColorPickerSliderAutomationPeer), this, ____objRef, ____innerInspectable, out this._inner);
                _defaultLazy = new global::System.Lazy<IColorPickerSliderAutomationPeer>(() => (IColorPickerSliderAutomationPeer)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IColorPickerSliderAutomationPeer), _inner));
                // This class registers no additional interface wrappers.
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>() { };
            }
            finally
            {
                // Releases the factory's inner IInspectable even if Init throws.
                global::System.Runtime.InteropServices.Marshal.Release(____innerInspectable);
            }
        }

        protected internal ColorPickerSliderAutomationPeer(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // Adopts an existing native peer by querying objRef for the IID computed from
            // IColorPickerSliderAutomationPeer's helper type. Nothing is released, because no
            // factory call was made.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(IColorPickerSliderAutomationPeer).GetHelperType()));
            _defaultLazy = new global::System.Lazy<IColorPickerSliderAutomationPeer>(() => (IColorPickerSliderAutomationPeer)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IColorPickerSliderAutomationPeer), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>() { };
        }

        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;

            // IInspectable and overridable interfaces return NotHandled, leaving them to the
            // runtime.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            else if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // GetRef adds the reference the caller takes through ppv; using disposes only
                    // objRef.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            else
            {
                // The native object lacks the interface, so ppv remains zero.
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
        }
    }
}
