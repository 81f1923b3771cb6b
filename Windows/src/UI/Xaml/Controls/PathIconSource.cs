/*
 * Wraps a native PathIconSource object and answers COM interface queries for it. The public
 * constructor has the native factory create the object, and aggregates it with this managed
 * instance when a subclass is being built. The objRef constructor adopts a reference that already
 * exists. Both keep the native reference in _inner and defer the default-interface wrapper to
 * _defaultLazy. GetInterface forwards the queries it does not decline to that native object.
 */
namespace Windows.UI.Xaml.Controls
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 327680u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.16299.0")]
    public partial class PathIconSource : IconSource, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        public PathIconSource() : base(global::WinRT.DerivedComposed.Instance)
        {
            // True only for subclasses: for a class MyIcon : PathIconSource, GetType() returns
            // MyIcon, so this is handed to the factory as the outer object. A plain PathIconSource
            // passes null, and the native object is not aggregated.
            bool isAggregation = this.GetType() != typeof(PathIconSource);
            object baseInspectable = isAggregation ? this : null;
            global::System.IntPtr composed, inner;
            composed = PathIconSource._IPathIconSourceFactory.Instance.CreateInstance(baseInspectable, out inner);
            try
            {
                global::WinRT.ComWrappersHelper.Init(isAggregation, this, composed, inner, out _inner);
                _defaultLazy = new(() => (IPathIconSource)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IPathIconSource), _inner));
                _lazyInterfaces = new();
            }
            finally
            {
                // By COM convention, inner comes back holding a reference owned by this
                // constructor. Releasing it in finally gives that reference back even if Init
                // throws.
                global::System.Runtime.InteropServices.Marshal.Release(inner);
            }
        }

        protected internal PathIconSource(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(IPathIconSource))));
            _defaultLazy = new(() => (IPathIconSource)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IPathIconSource), _inner));
            _lazyInterfaces = new();
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> objRef;
            // A non-negative HRESULT means the native object supports iid, and ppv gets the
            // pointer from GetRef. On failure ppv stays zero and the query returns NotHandled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out objRef) >= 0)
            {
                using (objRef)
                {
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }

            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
