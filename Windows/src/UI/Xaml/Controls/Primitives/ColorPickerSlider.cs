/*
 * Creates or wraps a native color picker slider, a Slider subclass, for managed code. The public
 * constructor gets a new native instance from the factory. When a subclass is being built, it
 * passes this as the outer object so that the native slider is aggregated under it. The objRef
 * constructor instead adopts an existing reference narrowed to IColorPickerSlider. Either way,
 * _inner holds that interface, _defaultLazy defers the default wrapper, and GetInterface routes
 * COM queries to the native object.
 */
namespace Windows.UI.Xaml.Controls.Primitives
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 327680u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.16299.0")]
    public partial class ColorPickerSlider : global::Windows.UI.Xaml.Controls.Slider, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        public ColorPickerSlider() : base(global::WinRT.DerivedComposed.Instance)
        {
            // Example: new ColorPickerSlider() gives composed false and a null outer, while an
            // instance of a class derived from it gives true and passes this as the outer.
            bool composed = this.GetType() != typeof(ColorPickerSlider);
            var __this = composed ? this : null;
            var __baseInterface = _IColorPickerSliderFactory.Instance.CreateInstance(__this, out var __innerInterface);
            try
            {
                // Init receives composed, this and both native pointers, and sets _inner through
                // its out parameter before the views below are set up.
                global::WinRT.ComWrappersHelper.Init(composed, this, __baseInterface, __innerInterface, out _inner);
                _defaultLazy = new global::System.Lazy<IColorPickerSlider>(() =>
                {
                    return (IColorPickerSlider)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IColorPickerSlider), _inner);
                });
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
            }
            finally
            {
                // Release runs on both the success and failure paths, so the out reference from
                // CreateInstance is not leaked if Init throws.
                global::System.Runtime.InteropServices.Marshal.Release(__innerInterface);
            }
        }
        protected internal ColorPickerSlider(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(IColorPickerSlider).GetHelperType()));
            _defaultLazy = new global::System.Lazy<IColorPickerSlider>(() =>
            {
                return (IColorPickerSlider)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IColorPickerSlider), _inner);
            });
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid) return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            // A successful TryAs yields a reference that the using block disposes only after
            // GetRef has supplied ppv.
            if (((global::WinRT.IWinRTObject) this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            else
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
        }
    }
}
