/*
 * Wraps a native Windows Runtime radio button, derived from ToggleButton, in a managed object that
 * keeps its native reference in _inner. The public constructor activates a new native instance,
 * aggregating this object when a managed subclass is being built. The protected constructor adopts
 * an existing reference instead. Both constructors assign _inner first, then set up the lazily
 * built default interface and an empty interface dictionary. GetInterface answers COM interface
 * queries by forwarding them to the native object.
 */
namespace Windows.UI.Xaml.Controls
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public partial class RadioButton : global::Windows.UI.Xaml.Controls.Primitives.ToggleButton, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        public RadioButton() : base(global::WinRT.DerivedComposed.Instance)
        {
            // __this is non-null only when a subclass is being constructed, for example class
            // MyButton : RadioButton. In that case the managed object becomes the outer object of
            // the native instance; a plain RadioButton passes null and is not aggregated.
            var __this = GetType() != typeof(RadioButton) ? this : null;
            // The factory returns the new instance, plus a second pointer in __retval_qi that this
            // constructor owns and must release.
            var __m = global::Windows.UI.Xaml.Controls.RadioButton._IRadioButtonFactory.Instance.CreateInstance(__this, out var __retval_qi);
            try
            {
                // The flag tells Init whether aggregation is in use. _inner must be assigned here
                // because the lambda below captures it.
                global::WinRT.ComWrappersHelper.Init(__this != null, this, __m, __retval_qi, out _inner);
                // The wrapper is created only on the first read of _defaultLazy, so instances
                // whose default interface is never used never build it.
                _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Controls.IRadioButton>(() => (global::Windows.UI.Xaml.Controls.IRadioButton)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IRadioButton), _inner));
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
            }
            finally
            {
                // Runs even if Init throws, so __retval_qi is released on both the success path
                // and the failure path.
                global::System.Runtime.InteropServices.Marshal.Release(__retval_qi);
            }
        }
        /// <summary>
        /// Creates a projection for an existing ABI interface pointer.
        /// </summary>
        /// <param name="objRef">Generic object wrapper that holds the pointer, preventing it's lifetime from going out of scope.</param>
        protected internal RadioButton(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // Queries objRef for the interface ID of the IRadioButton helper type and keeps the
            // resulting reference.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Controls.IRadioButton))));
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Controls.IRadioButton>(() => (global::Windows.UI.Xaml.Controls.IRadioButton)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IRadioButton), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Cleared first so that every NotHandled return leaves a zero pointer.
            ppv = default;
            // Overridable interfaces and IInspectable are left to the runtime's default handling
            // rather than forwarded.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // TryAs returns an HRESULT; zero or a positive value means the native object supports
            // iid.
            if ((((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef)) >= 0)
            {
                using (objRef)
                {
                    // ppv is read before the using block disposes the temporary objRef.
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
