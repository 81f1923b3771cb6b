/*
 * Creates the native object behind a RevealBrush through its factory and routes COM interface
 * queries on the managed instance to that object. The constructor runs Init, which sets _inner,
 * before it prepares the lazy default wrapper and the interface dictionary. GetInterface declines
 * IInspectable, overridable interfaces and interfaces the native object lacks.
 */
namespace Windows.UI.Xaml.Media
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 327680u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.16299.0")]
    public unsafe partial class RevealBrush : XamlCompositionBrushBase, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>Creates a new instance of the <see cref="RevealBrush"/> type.</summary>
        protected RevealBrush() : base(global::WinRT.DerivedComposed.Instance)
        {
            // The constructor is protected, so a derived type such as RevealBackgroundBrush
            // normally runs it. That makes GetType differ from RevealBrush, which sets
            // isAggregated and passes this as the outer object.
            var isAggregated = GetType() != typeof(global::Windows.UI.Xaml.Media.RevealBrush);
            var this_inner = isAggregated ? this : null;
            var ptr = _IRevealBrushFactory.Instance.CreateInstance(this_inner, out var inner);
            try
            {

                // _inner gets its value here. The lazy wrapper and GetInterface rely on it.
                global::WinRT.ComWrappersHelper.Init(isAggregated, this, ptr, inner, out _inner);
                // Nothing is built until _defaultLazy is first used, and that is when the lambda
                // reads _inner.
                _defaultLazy = new global::System.Lazy<IRevealBrush>(() => (IRevealBrush)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IRevealBrush), _inner));
                _lazyInterfaces = new System.Collections.Generic.Dictionary<System.Type, object>();
            }
            finally
            {
                // The finally block releases the reference on inner returned by CreateInstance,
                // including when Init throws.
                global::System.Runtime.InteropServices.Marshal.Release(inner);
            }
        }
        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // For these IIDs the method returns NotHandled with ppv zero, so the runtime's default
            // handling answers.
            if(this.IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A negative HRESULT from TryAs means iid is unavailable, and the query is again left
            // to default handling.
            var nativeIface = ((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef);
            if (nativeIface < 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // GetRef adds the caller's reference. Disposing objRef releases the wrapper's own
            // reference.
            using (objRef)
            {
                ppv = objRef.GetRef();
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled; 
            }
        }
    }
}
