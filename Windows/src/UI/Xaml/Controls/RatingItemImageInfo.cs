/*
 * Gives managed code a wrapper over a native image-based rating item, derived from RatingItemInfo,
 * with its native reference in _inner. The public constructor creates the native instance through
 * the factory and aggregates it with this object only when a subclass is being constructed. The
 * protected constructor wraps an existing objRef instead. After _inner is assigned, both
 * constructors set up the lazily created default-interface wrapper and an empty dictionary keyed
 * by Type. Interface queries go to the native object unless they concern IInspectable or an
 * overridable interface.
 */
namespace Windows.UI.Xaml.Controls
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 327680u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.16299.0")]
    public partial class RatingItemImageInfo : global::Windows.UI.Xaml.Controls.RatingItemInfo, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        public RatingItemImageInfo() : base(global::WinRT.DerivedComposed.Instance)
        {
            // A derived runtime type makes __this equal to this, which enables aggregation. A
            // plain RatingItemImageInfo makes it null.
            var __this = GetType() != typeof(RatingItemImageInfo) ? this : null;
            // The factory hands back the instance and an additional pointer, __retval_qi, that
            // must be released here.
            var __m = global::Windows.UI.Xaml.Controls.RatingItemImageInfo._IRatingItemImageInfoFactory.Instance.CreateInstance(__this, out var __retval_qi);
            try
            {
                // Passes whether aggregation happened and produces _inner, which the Lazy below
                // depends on.
                global::WinRT.ComWrappersHelper.Init(__this != null, this, __m, __retval_qi, out _inner);
                // The SingleInterfaceOptimizedObject is only built when _defaultLazy is first
                // read.
                _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Controls.IRatingItemImageInfo>(() => (global::Windows.UI.Xaml.Controls.IRatingItemImageInfo)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IRatingItemImageInfo), _inner));
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
            }
            finally
            {
                // Releases __retval_qi on both the normal path and the exception path.
                global::System.Runtime.InteropServices.Marshal.Release(__retval_qi);
            }
        }
        /// <summary>
        /// Creates a projection for an existing ABI interface pointer.
        /// </summary>
        /// <param name="objRef">Generic object wrapper that holds the pointer, preventing it's lifetime from going out of scope.</param>
        protected internal RatingItemImageInfo(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // Converts objRef to the IRatingItemImageInfo interface ID and keeps the result as
            // _inner.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Controls.IRatingItemImageInfo))));
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Controls.IRatingItemImageInfo>(() => (global::Windows.UI.Xaml.Controls.IRatingItemImageInfo)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IRatingItemImageInfo), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // A zero pointer is the result for every NotHandled outcome.
            ppv = default;
            // Leaves IInspectable and overridable interfaces to the runtime instead of the native
            // object.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // An HRESULT of zero or greater from TryAs means the native object implements iid.
            if ((((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef)) >= 0)
            {
                using (objRef)
                {
                    // ppv is copied before the using block disposes the temporary reference.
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
