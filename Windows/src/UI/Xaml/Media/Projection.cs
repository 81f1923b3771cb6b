/*
 * Answers COM interface queries on the managed Projection and builds its native object through a
 * factory. The constructor creates the object, has Init fill _inner, and then sets up the
 * default-interface wrapper and the interface dictionary. GetInterface hands most queries to the
 * native object this instance holds.
 */
namespace Windows.UI.Xaml.Media
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public unsafe partial class Projection : DependencyObject, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>Creates a new instance of the <see cref="Projection"/> type.</summary>
        protected Projection() : base(global::WinRT.DerivedComposed.Instance)
        {
            // The constructor is protected, so a caller is normally a subclass. For example, a
            // user type deriving from Projection makes GetType differ, which sets isAggregated to
            // true and passes this to the factory as the outer object.
            var isAggregated = GetType() != typeof(global::Windows.UI.Xaml.Media.Projection);
            var this_inner = isAggregated ? this : null;
            var ptr = _IProjectionFactory.Instance.CreateInstance(this_inner, out var inner);
            try
            {

                // Init gives _inner its value. The lazy wrapper set up on the next line is built
                // over _inner.
                global::WinRT.ComWrappersHelper.Init(isAggregated, this, ptr, inner, out _inner);
                // The lambda reads _inner only when _defaultLazy is first accessed, so no default
                // wrapper object exists before that.
                _defaultLazy = new global::System.Lazy<IProjection>(() => (IProjection)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IProjection), _inner));
                _lazyInterfaces = new System.Collections.Generic.Dictionary<System.Type, object>();
            }
            finally
            {
                // This runs even if Init or the assignments throw, so the reference on inner that
                // CreateInstance returned is released on every path.
                global::System.Runtime.InteropServices.Marshal.Release(inner);
            }
        }
        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // For IInspectable and for any IID that IsOverridableInterface accepts, the method
            // returns NotHandled with ppv still zero, so the runtime's default query handling
            // answers.
            if(this.IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // TryAs returns an HRESULT. A negative value means the native object did not supply
            // iid.
            var nativeIface = ((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef);
            if (nativeIface < 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            using (objRef)
            {
                // GetRef gives the caller a pointer with its own reference. Leaving the using
                // block then disposes objRef and its reference.
                ppv = objRef.GetRef();
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled; 
            }
        }
    }
}
