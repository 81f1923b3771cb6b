/*
 * Wraps the native rating-item base object, a DependencyObject, and is the type that the font and
 * image rating-item classes derive from. Its native reference lives in _inner. New instances are
 * activated through the factory, passing this as the outer object only when a subclass is being
 * built; the protected constructor instead wraps an existing reference. Both constructors assign
 * _inner before the lazy default-interface wrapper and the empty interface dictionary are created.
 * Interface queries are forwarded to the native object.
 */
namespace Windows.UI.Xaml.Controls
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 327680u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.16299.0")]
    public partial class RatingItemInfo : global::Windows.UI.Xaml.DependencyObject, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        public RatingItemInfo() : base(global::WinRT.DerivedComposed.Instance)
        {
            // A subclass, such as the font and image item classes, makes __this non-null. Exact
            // RatingItemInfo construction passes null.
            var __this = GetType() != typeof(RatingItemInfo) ? this : null;
            // __retval_qi is an extra pointer from the factory that this constructor owns.
            var __m = global::Windows.UI.Xaml.Controls.RatingItemInfo._IRatingItemInfoFactory.Instance.CreateInstance(__this, out var __retval_qi);
            try
            {
                // The aggregation flag mirrors whether __this was supplied. _inner is assigned
                // here so that the Lazy below can capture it.
                global::WinRT.ComWrappersHelper.Init(__this != null, this, __m, __retval_qi, out _inner);
                // The default-interface wrapper is created on the first read of _defaultLazy, not
                // during construction.
                _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Controls.IRatingItemInfo>(() => (global::Windows.UI.Xaml.Controls.IRatingItemInfo)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IRatingItemInfo), _inner));
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
            }
            finally
            {
                // Runs even if Init fails, so __retval_qi is always released.
                global::System.Runtime.InteropServices.Marshal.Release(__retval_qi);
            }
        }
        /// <summary>
        /// Creates a projection for an existing ABI interface pointer.
        /// </summary>
        /// <param name="objRef">Generic object wrapper that holds the pointer, preventing it's lifetime from going out of scope.</param>
        protected internal RatingItemInfo(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // Stores in _inner the reference that objRef yields for the IRatingItemInfo interface
            // ID.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Controls.IRatingItemInfo))));
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Controls.IRatingItemInfo>(() => (global::Windows.UI.Xaml.Controls.IRatingItemInfo)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IRatingItemInfo), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Guarantees a zero ppv whenever NotHandled is returned.
            ppv = default;
            // IInspectable and overridable interfaces are declined and resolved by the runtime's
            // default path.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // TryAs reports success with a non-negative HRESULT.
            if ((((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef)) >= 0)
            {
                using (objRef)
                {
                    // The pointer is taken before objRef is disposed at the end of the using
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
