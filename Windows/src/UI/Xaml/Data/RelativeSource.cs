/*
 * Creates or adopts a native Windows Runtime RelativeSource object, which is a DependencyObject,
 * stores it in _inner and passes COM interface queries to it. The public constructor builds a new
 * native instance through the factory and aggregates the managed object when a subclass is being
 * constructed. The objRef constructor wraps an existing reference. Both leave _lazyInterfaces
 * empty, so the lazy IRelativeSource wrapper is the only interface wrapper set up here.
 */
namespace Windows.UI.Xaml.Data
{
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    public partial class RelativeSource : global::Windows.UI.Xaml.DependencyObject, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        public RelativeSource() : base(global::WinRT.DerivedComposed.Instance)
        {
            // For new RelativeSource() this is false and no outer object is passed to the factory.
            // For a subclass it is true, and the subclass instance becomes the outer object.
            var isAggregation = this.GetType() != typeof(global::Windows.UI.Xaml.Data.RelativeSource);
            var __baseInterface = isAggregation ? this : default;
            var __retval = _IRelativeSourceFactory.Instance.CreateInstance(__baseInterface, out var __innerInterface);
            try
            {
                // Init sets _inner, which the default-interface wrapper reads without a fallback
                // when it is first used.
                global::WinRT.ComWrappersHelper.Init(isAggregation, this, __retval, __innerInterface, out this._inner);
                this._defaultLazy = new global::System.Lazy<IRelativeSource>(() => (IRelativeSource)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IRelativeSource), _inner));
                this._lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object> { };
            }
            finally
            {
                // Releasing in finally drops the factory's out reference even if Init or the
                // wrapper setup throws.
                global::System.Runtime.InteropServices.Marshal.Release(__innerInterface);
            }
        }
        protected internal RelativeSource(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // Queries objRef for the IRelativeSource IID, so _inner holds the default interface
            // whatever interface objRef arrived as.
            this._inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(IRelativeSource))));
            this._defaultLazy = new global::System.Lazy<IRelativeSource>(() => (IRelativeSource)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IRelativeSource), _inner));
            this._lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object> { };
        }
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            if (this.IsOverridableInterface(iid) || iid == typeof(global::WinRT.IInspectable).GUID) { return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled; }

            // Any non-negative HRESULT counts as success. On failure ppv stays zero and the query
            // is reported as NotHandled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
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
