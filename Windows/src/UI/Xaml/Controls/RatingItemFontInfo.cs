/*
 * Presents a native font-based rating item, derived from RatingItemInfo, as a managed object
 * backed by _inner. Construction takes one of two paths. The first activates a fresh native
 * instance through the factory, with this object as the aggregating outer when a subclass is being
 * built. The second wraps an existing reference passed in as objRef. Each path assigns _inner and
 * then creates the lazy default-interface wrapper and an empty interface dictionary. COM interface
 * queries that the runtime does not handle itself are answered by the native object.
 */
namespace Windows.UI.Xaml.Controls
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 327680u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.16299.0")]
    public partial class RatingItemFontInfo : global::Windows.UI.Xaml.Controls.RatingItemInfo, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        public RatingItemFontInfo() : base(global::WinRT.DerivedComposed.Instance)
        {
            // Exact-type construction yields null, meaning no aggregation. A subclass instance
            // yields this, so the native object is composed with it.
            var __this = GetType() != typeof(RatingItemFontInfo) ? this : null;
            // Besides the instance, the factory returns __retval_qi, a pointer this constructor
            // must release.
            var __m = global::Windows.UI.Xaml.Controls.RatingItemFontInfo._IRatingItemFontInfoFactory.Instance.CreateInstance(__this, out var __retval_qi);
            try
            {
                // Aggregation is flagged by __this != null. _inner has to be assigned before the
                // Lazy below, because the Lazy reads it.
                global::WinRT.ComWrappersHelper.Init(__this != null, this, __m, __retval_qi, out _inner);
                // The default-interface wrapper is deferred until _defaultLazy.Value is first
                // read.
                _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Controls.IRatingItemFontInfo>(() => (global::Windows.UI.Xaml.Controls.IRatingItemFontInfo)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IRatingItemFontInfo), _inner));
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
            }
            finally
            {
                // The finally block guarantees the release even when Init throws.
                global::System.Runtime.InteropServices.Marshal.Release(__retval_qi);
            }
        }
        /// <summary>
        /// Creates a projection for an existing ABI interface pointer.
        /// </summary>
        /// <param name="objRef">Generic object wrapper that holds the pointer, preventing it's lifetime from going out of scope.</param>
        protected internal RatingItemFontInfo(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // Asks objRef for the IRatingItemFontInfo interface ID and stores the resulting
            // reference in _inner.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Controls.IRatingItemFontInfo))));
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Controls.IRatingItemFontInfo>(() => (global::Windows.UI.Xaml.Controls.IRatingItemFontInfo)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IRatingItemFontInfo), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Ensures ppv is zero on every NotHandled return.
            ppv = default;
            // IInspectable and overridable interfaces are not forwarded, so the runtime falls back
            // to its own handling for them.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // TryAs returns an HRESULT, and any value of zero or above counts as success.
            if ((((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef)) >= 0)
            {
                using (objRef)
                {
                    // ppv is taken from objRef while it is still alive, just before the using
                    // block disposes it.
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
