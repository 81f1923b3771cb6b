#pragma warning disable 0105
#nullable enable

namespace Windows.UI.Xaml.Media
{
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]

    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass(nameof(_default))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    public partial class GeneralTransform : global::Windows.UI.Xaml.DependencyObject, global::Windows.UI.Xaml.Media.IGeneralTransformOverrides, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Builds the native object through the factory and joins it with this managed object, so
        /// subclasses can override native behaviour.
        /// </summary>
        protected GeneralTransform() : base(global::WinRT.DerivedComposed.Instance)
        {
            // True only for a subclass; only then is this object passed as the outer object so
            // overrides reach the native side.
            bool hasInnerNonDelegatingInspectable = this.GetType() != typeof(global::Windows.UI.Xaml.Media.GeneralTransform);
            var baseInspectable = hasInnerNonDelegatingInspectable ? this : default;
            // CreateInstance hands back the inner interface with a reference this constructor must
            // release.
            var _baseInterface = _IGeneralTransformFactory.Instance.CreateInstance(baseInspectable, out var ___innerInterface);
try
            {
                // Init fills _inner from the base and inner interfaces; it must run before the
                // lazies below, which read _inner.
                global::WinRT.ComWrappersHelper.Init(hasInnerNonDelegatingInspectable, this, _baseInterface, ___innerInterface, out this._inner);

// The default-interface wrapper is built only on first use.
_defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Media.IGeneralTransform>(() =>
{
    return (global::Windows.UI.Xaml.Media.IGeneralTransform)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.IGeneralTransform), _inner);
});
_lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>
{
    {typeof(global::Windows.UI.Xaml.Media.IGeneralTransformOverrides),  new global::System.Lazy<global::Windows.UI.Xaml.Media.IGeneralTransformOverrides>(() =>
    {
        // Falls back to NativeObject when _inner is null so the overrides interface can still be
        // reached.
        return (global::Windows.UI.Xaml.Media.IGeneralTransformOverrides)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.IGeneralTransformOverrides), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject);
    }) },
};
            }
            finally
            {
                // Runs even if Init throws, so the inner reference from CreateInstance is never
                // leaked.
                global::System.Runtime.InteropServices.Marshal.Release(___innerInterface);
            } 
        }

        
        /// <summary>
        /// Creates a projection over an existing native COM object.
        /// </summary>
        /// <param name="objRef">The NativeObject reference.</param>
        protected internal GeneralTransform(WinRT.IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            // Narrows the given reference to the IGeneralTransform interface, which becomes
            // _inner.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Media.IGeneralTransform))));
// Same lazy setup as the composing constructor, without creating a new native object.
_defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Media.IGeneralTransform>(() =>
{
    return (global::Windows.UI.Xaml.Media.IGeneralTransform)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.IGeneralTransform), _inner);
});
_lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>
{
    {typeof(global::Windows.UI.Xaml.Media.IGeneralTransformOverrides),  new global::System.Lazy<global::Windows.UI.Xaml.Media.IGeneralTransformOverrides>(() =>
    {
        // Uses NativeObject when _inner is null.
        return (global::Windows.UI.Xaml.Media.IGeneralTransformOverrides)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.IGeneralTransformOverrides), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject);
    }) },
};
        }
        /// <summary>
        /// Forwards COM interface queries to the native object, leaving overridable interfaces and
        /// IInspectable to the runtime.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // ppv must be zero on every NotHandled return.
            ppv = default;

            // Keeping these with the runtime lets a managed subclass's overrides answer them.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // Any non-negative HRESULT means the IID is supported.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // The caller owns the reference added by GetRef; the using block releases the
                    // temporary one.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            else
            {
                // An unsupported IID goes back to the runtime's default handling.
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
        }
    }
}
