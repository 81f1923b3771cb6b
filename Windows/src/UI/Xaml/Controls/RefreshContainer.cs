/*
 * Represents a native refresh container, derived from ContentControl, as a managed object whose
 * native reference is _inner. Creating one with the public constructor activates a native instance
 * through the factory; when the runtime type is a subclass, this object is aggregated as the
 * outer. The protected constructor wraps a supplied objRef instead. Both constructors assign
 * _inner first, then a lazily constructed default-interface wrapper and an empty interface
 * dictionary. COM queries outside IInspectable and overridable interfaces are passed to the native
 * object.
 */
namespace Windows.UI.Xaml.Controls
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 393216u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.17134.0")]
    public partial class RefreshContainer : global::Windows.UI.Xaml.Controls.ContentControl, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        public RefreshContainer() : base(global::WinRT.DerivedComposed.Instance)
        {
            // For exact RefreshContainer construction __this is null, so no outer object is used.
            // A subclass supplies this to be composed with the native instance.
            var __this = GetType() != typeof(RefreshContainer) ? this : null;
            // Alongside the instance, the factory returns __retval_qi, a pointer this constructor
            // must release.
            var __m = global::Windows.UI.Xaml.Controls.RefreshContainer._IRefreshContainerFactory.Instance.CreateInstance(__this, out var __retval_qi);
            try
            {
                // Init is told whether aggregation is active and fills in _inner, which the Lazy
                // below captures.
                global::WinRT.ComWrappersHelper.Init(__this != null, this, __m, __retval_qi, out _inner);
                // The lambda runs only on the first access to _defaultLazy.
                _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Controls.IRefreshContainer>(() => (global::Windows.UI.Xaml.Controls.IRefreshContainer)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IRefreshContainer), _inner));
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
            }
            finally
            {
                // The finally block releases __retval_qi even if initialization throws.
                global::System.Runtime.InteropServices.Marshal.Release(__retval_qi);
            }
        }
        /// <summary>
        /// Creates a projection for an existing ABI interface pointer.
        /// </summary>
        /// <param name="objRef">Generic object wrapper that holds the pointer, preventing it's lifetime from going out of scope.</param>
        protected internal RefreshContainer(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // Casts objRef to the IRefreshContainer interface ID and keeps the result in _inner.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Controls.IRefreshContainer))));
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Controls.IRefreshContainer>(() => (global::Windows.UI.Xaml.Controls.IRefreshContainer)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IRefreshContainer), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // ppv is zero unless a supported interface is found.
            ppv = default;
            // These interfaces are left for the runtime to resolve, so the native object is not
            // asked for them.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Any HRESULT of zero or above from TryAs means iid is available.
            if ((((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef)) >= 0)
            {
                using (objRef)
                {
                    // Copies the pointer out before the using block disposes objRef.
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
