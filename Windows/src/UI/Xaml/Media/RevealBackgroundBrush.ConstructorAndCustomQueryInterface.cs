/*
 * Builds the native object behind a RevealBackgroundBrush through its factory and answers COM
 * interface queries on the managed instance. The constructor creates the object first, lets Init
 * fill _inner, and then prepares the lazy default wrapper and the interface dictionary.
 * GetInterface forwards most IIDs to the native object.
 */
namespace Windows.UI.Xaml.Media
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 327680u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.16299.0")]
    public unsafe partial class RevealBackgroundBrush : RevealBrush, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>Creates a new instance of the <see cref="global::Windows.UI.Xaml.Media.RevealBackgroundBrush"/> type.</summary>
        public RevealBackgroundBrush() : base(global::WinRT.DerivedComposed.Instance)
        {
            // Calling new RevealBackgroundBrush() makes GetType equal this type, so isAggregated
            // is false and the factory gets null as the outer object. A derived class makes it
            // true and passes this instead.
            var isAggregated = GetType() != typeof(global::Windows.UI.Xaml.Media.RevealBackgroundBrush);
            var this_inner = isAggregated ? this : null;
            var ptr = _IRevealBackgroundBrushFactory.Instance.CreateInstance(this_inner, out var inner);
            try
            {

                // Init assigns _inner. Both the lazy wrapper and later queries depend on it.
                global::WinRT.ComWrappersHelper.Init(isAggregated, this, ptr, inner, out _inner);
                // No wrapper is created until _defaultLazy is first read, and the lambda reads
                // _inner only then.
                _defaultLazy = new global::System.Lazy<IRevealBackgroundBrush>(() => (IRevealBackgroundBrush)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IRevealBackgroundBrush), _inner));
                _lazyInterfaces = new System.Collections.Generic.Dictionary<System.Type, object>();
            }
            finally
            {
                // The finally block releases the reference on inner from CreateInstance, even when
                // Init throws.
                global::System.Runtime.InteropServices.Marshal.Release(inner);
            }
        }
        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // IInspectable and IIDs that IsOverridableInterface accepts return NotHandled, so the
            // runtime's default query handling answers them.
            if(this.IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // TryAs returns an HRESULT. A negative one means the native object lacks iid, and the
            // query is again left to default handling.
            var nativeIface = ((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef);
            if (nativeIface < 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // GetRef gives the caller a pointer holding its own reference. Disposing objRef
            // releases the wrapper's reference.
            using (objRef)
            {
                ppv = objRef.GetRef();
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled; 
            }
        }
    }
}
