/*
 * Creates the native object for a RevealBorderBrush through a factory and answers COM interface
 * queries made on the managed instance. The constructor hands the native pointers to Init, which
 * fills _inner, and only then sets up the lazy default wrapper and the interface dictionary.
 * GetInterface passes most IIDs on to the native object.
 */
namespace Windows.UI.Xaml.Media
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 327680u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.16299.0")]
    public unsafe partial class RevealBorderBrush : RevealBrush, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>Creates a new instance of the <see cref="global::Windows.UI.Xaml.Media.RevealBorderBrush"/> type.</summary>
        public RevealBorderBrush() : base(global::WinRT.DerivedComposed.Instance)
        {
            // For example, new RevealBorderBrush() gives isAggregated false and a null outer
            // object. A subclass instance gives true, and this is passed as the outer object.
            var isAggregated = GetType() != typeof(global::Windows.UI.Xaml.Media.RevealBorderBrush);
            var this_inner = isAggregated ? this : null;
            var ptr = _IRevealBorderBrushFactory.Instance.CreateInstance(this_inner, out var inner);
            try
            {

                // Init fills _inner, which the lazy wrapper and later queries use.
                global::WinRT.ComWrappersHelper.Init(isAggregated, this, ptr, inner, out _inner);
                // The lambda runs on the first read of _defaultLazy, so no default wrapper exists
                // before then.
                _defaultLazy = new global::System.Lazy<IRevealBorderBrush>(() => (IRevealBorderBrush)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IRevealBorderBrush), _inner));
                _lazyInterfaces = new System.Collections.Generic.Dictionary<System.Type, object>();
            }
            finally
            {
                // The reference on inner from CreateInstance is released here whether or not the
                // try block completes.
                global::System.Runtime.InteropServices.Marshal.Release(inner);
            }
        }
        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // ppv stays zero for IInspectable and for IIDs that IsOverridableInterface accepts,
            // and the runtime's default handling answers those queries.
            if(this.IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // TryAs asks the native object for iid and returns an HRESULT. A negative value leads
            // to NotHandled.
            var nativeIface = ((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef);
            if (nativeIface < 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // The caller owns the reference on the pointer from GetRef. Disposing objRef drops the
            // one TryAs obtained.
            using (objRef)
            {
                ppv = objRef.GetRef();
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled; 
            }
        }
    }
}
