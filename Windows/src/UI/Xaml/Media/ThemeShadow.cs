/*
 * Builds the native object behind a ThemeShadow through its factory and answers COM interface
 * queries on the managed instance. The constructor lets Init fill _inner before it prepares the
 * lazy default wrapper and the interface dictionary. GetInterface forwards most IIDs to the native
 * object.
 */
namespace Windows.UI.Xaml.Media
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 524288u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.18362.0")]
    public unsafe partial class ThemeShadow : Shadow, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>Creates a new instance of the <see cref="global::Windows.UI.Xaml.Media.ThemeShadow"/> type.</summary>
        public ThemeShadow() : base(global::WinRT.DerivedComposed.Instance)
        {
            // For example, new ThemeShadow() leaves isAggregated false and passes a null outer
            // object. An instance of a subclass sets it true and passes this instead.
            var isAggregated = GetType() != typeof(global::Windows.UI.Xaml.Media.ThemeShadow);
            var this_inner = isAggregated ? this : null;
            var ptr = _IThemeShadowFactory.Instance.CreateInstance(this_inner, out var inner);
            try
            {

                // Init assigns _inner. The lazy wrapper and later queries build on it.
                global::WinRT.ComWrappersHelper.Init(isAggregated, this, ptr, inner, out _inner);
                // The default wrapper is created only on the first read of _defaultLazy, and the
                // lambda reads _inner at that point.
                _defaultLazy = new global::System.Lazy<IThemeShadow>(() => (IThemeShadow)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IThemeShadow), _inner));
                _lazyInterfaces = new System.Collections.Generic.Dictionary<System.Type, object>();
            }
            finally
            {
                // The reference on inner from CreateInstance is released here even when Init
                // throws.
                global::System.Runtime.InteropServices.Marshal.Release(inner);
            }
        }
        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // IInspectable and IIDs that IsOverridableInterface accepts return NotHandled with ppv
            // zero, so the runtime's default handling answers them.
            if(this.IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // TryAs returns an HRESULT. A negative value means the native object lacks iid, which
            // again gives NotHandled.
            var nativeIface = ((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef);
            if (nativeIface < 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // The pointer from GetRef carries a reference for the caller. Disposing objRef
            // releases the one TryAs obtained.
            using (objRef)
            {
                ppv = objRef.GetRef();
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled; 
            }
        }
    }
}
