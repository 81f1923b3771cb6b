/*
 * Projects the native rating control, derived from Control, into managed code and holds the native
 * reference in _inner. A new native instance can be activated through the factory, aggregating
 * this object when the runtime type is a subclass. Alternatively, an existing reference can be
 * adopted through the protected constructor. Either way, _inner is set before the
 * default-interface wrapper and the empty interface dictionary are prepared. COM interface queries
 * are forwarded to the native object, except IInspectable and overridable ones.
 */
namespace Windows.UI.Xaml.Controls
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 327680u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.16299.0")]
    public partial class RatingControl : global::Windows.UI.Xaml.Controls.Control, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        public RatingControl() : base(global::WinRT.DerivedComposed.Instance)
        {
            // Comparing the runtime type with RatingControl detects subclass construction. Only
            // then is this passed as the outer object; otherwise null is passed.
            var __this = GetType() != typeof(RatingControl) ? this : null;
            // __retval_qi comes back as an extra pointer owned by this constructor; the finally
            // block below releases it.
            var __m = global::Windows.UI.Xaml.Controls.RatingControl._IRatingControlFactory.Instance.CreateInstance(__this, out var __retval_qi);
            try
            {
                // The first argument is true exactly when __this was passed to the factory. _inner
                // must be set before the Lazy below captures it.
                global::WinRT.ComWrappersHelper.Init(__this != null, this, __m, __retval_qi, out _inner);
                // Nothing is built here; the SingleInterfaceOptimizedObject is created on the
                // first access to _defaultLazy.
                _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Controls.IRatingControl>(() => (global::Windows.UI.Xaml.Controls.IRatingControl)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IRatingControl), _inner));
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
            }
            finally
            {
                // Release happens whether or not Init succeeds, so the pointer is not leaked on an
                // exception.
                global::System.Runtime.InteropServices.Marshal.Release(__retval_qi);
            }
        }
        /// <summary>
        /// Creates a projection for an existing ABI interface pointer.
        /// </summary>
        /// <param name="objRef">Generic object wrapper that holds the pointer, preventing it's lifetime from going out of scope.</param>
        protected internal RatingControl(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // _inner holds the reference obtained by casting objRef to the IRatingControl
            // interface ID.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Controls.IRatingControl))));
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Controls.IRatingControl>(() => (global::Windows.UI.Xaml.Controls.IRatingControl)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IRatingControl), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Every NotHandled result returns a zero ppv.
            ppv = default;
            // These two cases are declined so that the runtime handles them itself.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative HRESULT from TryAs means iid is supported natively.
            if ((((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef)) >= 0)
            {
                using (objRef)
                {
                    // The pointer is copied out before objRef is disposed at the end of the using
                    // block.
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
