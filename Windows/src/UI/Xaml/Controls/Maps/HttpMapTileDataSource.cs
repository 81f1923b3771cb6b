/*
 * Wraps a native HttpMapTileDataSource object for managed use, either by creating one or by
 * adopting one that already exists. Both public constructors follow the same order: pick the outer
 * object, call a factory method, let ComWrappersHelper.Init set _inner, prepare the lazy interface
 * fields, and release innerPtr in a finally block. The second constructor differs only in handing
 * uriFormatString to CreateInstanceWithUriFormatString. GetInterface decides which COM interface
 * queries go to the native object.
 */
namespace Windows.UI.Xaml.Controls.Maps
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536U)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public partial class HttpMapTileDataSource :
        global::Windows.UI.Xaml.Controls.Maps.MapTileDataSource,
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        public HttpMapTileDataSource() : base(global::WinRT.DerivedComposed.Instance)
        {
            // Only a subclass instance is passed as the outer object. For new
            // HttpMapTileDataSource(), @this stays null.
            var isDerived = GetType() != typeof(HttpMapTileDataSource);
            var @this = isDerived ? this : null;
            var nativeObject = _IHttpMapTileDataSourceFactory.Instance.CreateInstance(@this, out var innerPtr);
            try
            {
                global::WinRT.ComWrappersHelper.Init(isDerived, this, nativeObject, innerPtr, out _inner);
                // The lambda reads _inner only when _defaultLazy.Value is first requested, so no
                // IHttpMapTileDataSource wrapper exists until then.
                _defaultLazy = new global::System.Lazy<IHttpMapTileDataSource>(() => (IHttpMapTileDataSource)(new global::WinRT.SingleInterfaceOptimizedObject(typeof(IHttpMapTileDataSource), _inner)));
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
            }
            finally
            {
                // Releases the inner reference from the factory whether Init succeeds or throws.
                global::System.Runtime.InteropServices.Marshal.Release(innerPtr);
            }
        }

        public HttpMapTileDataSource(string uriFormatString) : base(global::WinRT.DerivedComposed.Instance)
        {
            var isDerived = GetType() != typeof(HttpMapTileDataSource);
            var @this = isDerived ? this : null;
            // uriFormatString goes to the native factory as given; this constructor does not check
            // it for null or for its format.
            var nativeObject = _IHttpMapTileDataSourceFactory.Instance.CreateInstanceWithUriFormatString(uriFormatString, @this, out var innerPtr);
            try
            {
                global::WinRT.ComWrappersHelper.Init(isDerived, this, nativeObject, innerPtr, out _inner);
                _defaultLazy = new global::System.Lazy<IHttpMapTileDataSource>(() => (IHttpMapTileDataSource)(new global::WinRT.SingleInterfaceOptimizedObject(typeof(IHttpMapTileDataSource), _inner)));
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
            }
            finally
            {
                global::System.Runtime.InteropServices.Marshal.Release(innerPtr);
            }
        }

        protected internal HttpMapTileDataSource(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // No factory call here. The existing native reference is turned into the interface
            // identified by the IID of IHttpMapTileDataSource's helper type.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(IHttpMapTileDataSource).GetHelperType()));
            _defaultLazy = new global::System.Lazy<IHttpMapTileDataSource>(() => (IHttpMapTileDataSource)(new global::WinRT.SingleInterfaceOptimizedObject(typeof(IHttpMapTileDataSource), _inner)));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }

        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
           ppv = global::System.IntPtr.Zero;
           // These IIDs are answered by the runtime's default handling instead of by the native
           // object.
           if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
           {
               return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
           }
           var _result = global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Failed;
           // Any HRESULT of zero or more counts as success. ppv then gets its own reference from
           // GetRef, and disposing objRef releases the temporary one.
           if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
           {
               using (objRef)
               {
                   ppv = objRef.GetRef();
                   _result = global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
               }
           }
           else
           {
               // When the native object does not support iid, the query goes back to the runtime
               // as NotHandled.
               return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
           }
           return _result;
        }
    }
}
