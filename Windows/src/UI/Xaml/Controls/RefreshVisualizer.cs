/*
 * Wraps a native refresh visualizer, derived from Control, in a managed object whose native
 * reference is _inner. The public constructor asks the factory for a new native instance,
 * aggregating this object only when a subclass is being constructed. The protected constructor
 * adopts an existing reference instead. Both constructors assign _inner before setting up the lazy
 * default-interface wrapper and an empty interface dictionary keyed by Type. COM interface queries
 * are forwarded to the native object unless they concern IInspectable or an overridable interface.
 */
namespace Windows.UI.Xaml.Controls
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 393216u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.17134.0")]
    public partial class RefreshVisualizer : global::Windows.UI.Xaml.Controls.Control, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        public RefreshVisualizer() : base(global::WinRT.DerivedComposed.Instance)
        {
            // __this becomes this only for a derived type, which makes it the outer object of the
            // native instance. Exact RefreshVisualizer construction passes null.
            var __this = GetType() != typeof(RefreshVisualizer) ? this : null;
            // The factory also returns __retval_qi, an additional pointer this constructor owns.
            var __m = global::Windows.UI.Xaml.Controls.RefreshVisualizer._IRefreshVisualizerFactory.Instance.CreateInstance(__this, out var __retval_qi);
            try
            {
                // The first argument flags aggregation. _inner must exist before the Lazy below,
                // which captures it.
                global::WinRT.ComWrappersHelper.Init(__this != null, this, __m, __retval_qi, out _inner);
                // The default-interface wrapper is built on the first read of _defaultLazy, not
                // during construction.
                _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Controls.IRefreshVisualizer>(() => (global::Windows.UI.Xaml.Controls.IRefreshVisualizer)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IRefreshVisualizer), _inner));
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
            }
            finally
            {
                // Releases __retval_qi on both the success path and the exception path.
                global::System.Runtime.InteropServices.Marshal.Release(__retval_qi);
            }
        }
        /// <summary>
        /// Creates a projection for an existing ABI interface pointer.
        /// </summary>
        /// <param name="objRef">Generic object wrapper that holds the pointer, preventing it's lifetime from going out of scope.</param>
        protected internal RefreshVisualizer(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // Queries objRef for the IRefreshVisualizer interface ID and keeps the resulting
            // reference in _inner.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Controls.IRefreshVisualizer))));
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Controls.IRefreshVisualizer>(() => (global::Windows.UI.Xaml.Controls.IRefreshVisualizer)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IRefreshVisualizer), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Every NotHandled return leaves ppv at zero.
            ppv = default;
            // IInspectable and overridable interfaces are left to the runtime instead of the
            // native object.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A zero or positive HRESULT from TryAs means iid is implemented natively.
            if ((((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef)) >= 0)
            {
                using (objRef)
                {
                    // ppv is copied out before the using block disposes the temporary objRef.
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
