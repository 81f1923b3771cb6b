/*
 * Creates or wraps a native color spectrum control as a managed Control. Its public constructor
 * builds a new native instance through _IColorSpectrumFactory, and aggregates it when GetType()
 * shows a subclass. The objRef constructor instead narrows an existing reference to
 * IColorSpectrum. Both constructors store the result in _inner, which the lazily built default
 * wrapper relies on, and leave _lazyInterfaces empty. GetInterface satisfies COM queries from the
 * native object.
 */
namespace Windows.UI.Xaml.Controls.Primitives
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 327680u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.16299.0")]
    public partial class ColorSpectrum : global::Windows.UI.Xaml.Controls.Control, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        public ColorSpectrum() : base(global::WinRT.DerivedComposed.Instance)
        {
            bool composed = this.GetType() != typeof(ColorSpectrum);
            // __this is non-null only when composed is true, which tells the factory whether to
            // aggregate under this managed object.
            var __this = composed ? this : null;
            // CreateInstance returns the base interface, and also returns a second native pointer
            // through __innerInterface that this constructor releases in the finally block.
            var __baseInterface = _IColorSpectrumFactory.Instance.CreateInstance(__this, out var __innerInterface);
            try
            {
                global::WinRT.ComWrappersHelper.Init(composed, this, __baseInterface, __innerInterface, out _inner);
                _defaultLazy = new global::System.Lazy<IColorSpectrum>(() =>
                {
                    return (IColorSpectrum)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IColorSpectrum), _inner);
                });
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
            }
            finally
            {
                global::System.Runtime.InteropServices.Marshal.Release(__innerInterface);
            }
        }
        protected internal ColorSpectrum(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // This constructor makes no factory call and does no release; it gets the
            // IColorSpectrum interface from objRef through As.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(IColorSpectrum).GetHelperType()));
            _defaultLazy = new global::System.Lazy<IColorSpectrum>(() =>
            {
                return (IColorSpectrum)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IColorSpectrum), _inner);
            });
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid) return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            // A failed TryAs, meaning a negative HRESULT, leads to NotHandled with ppv still zero.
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
