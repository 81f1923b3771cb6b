/*
 * Wraps a native map tile source as a DependencyObject that managed code can create directly or
 * subclass. Each public constructor passes its arguments to a different factory method. When the
 * runtime type is a subclass, the managed instance is passed as the outer object, and
 * ComWrappersHelper.Init sets _inner from the returned references. Each constructor then installs
 * lazy wrappers for the default interface and for IMapTileSource2, which read _inner or
 * NativeObject only when first used. GetInterface answers native interface queries by forwarding
 * them to the native object.
 */
namespace Windows.UI.Xaml.Controls.Maps
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 0x10000u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public partial class MapTileSource : DependencyObject, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        public MapTileSource() : base(WinRT.DerivedComposed.Instance)
        {
            // With a managed subclass such as `class MyTiles : MapTileSource`, GetType() is
            // MyTiles, so __this is this and the native object is built with it as the outer
            // object. With `new MapTileSource()`, __this is null and no outer object is supplied.
            var __this = GetType() != typeof(MapTileSource) ? this : default;
            // The factory returns a reference to the created object and writes a raw inner
            // interface pointer to __innerInterface. The try/finally below covers that raw
            // pointer.
            var __objRef = global::Windows.UI.Xaml.Controls.Maps.MapTileSource._IMapTileSourceFactory.Instance.CreateInstance(__this, out var __innerInterface);
            try
            {
                // The first argument is the same subclass test used for __this, so Init knows
                // whether composition took place and sets _inner to match.
                global::WinRT.ComWrappersHelper.Init(GetType() != typeof(MapTileSource), this, __objRef, __innerInterface, out _inner);
                // The lambda captures this and reads _inner only when the Lazy is first evaluated,
                // after Init has assigned it.
                _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Controls.Maps.IMapTileSource>(() => (global::Windows.UI.Xaml.Controls.Maps.IMapTileSource)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.Maps.IMapTileSource), _inner));
                // IMapTileSource2 is wrapped lazily as well. The `_inner ?? NativeObject` fallback
                // lets the same entry work when _inner was never set.
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>
                {
                    {typeof(global::Windows.UI.Xaml.Controls.Maps.IMapTileSource2), new global::System.Lazy<global::Windows.UI.Xaml.Controls.Maps.IMapTileSource2>(() => (global::Windows.UI.Xaml.Controls.Maps.IMapTileSource2)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.Maps.IMapTileSource2), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject))},
                };
            }
            finally
            {
                // Releasing in finally drops the raw reference from the factory even if Init or a
                // field assignment throws, so the pointer never outlives the constructor.
                global::System.Runtime.InteropServices.Marshal.Release(__innerInterface);
            }
        }
        /// <summary>
        /// The steps match the parameterless constructor, except that the data source is passed to
        /// its own factory method.
        /// </summary>
        public MapTileSource(global::Windows.UI.Xaml.Controls.Maps.MapTileDataSource dataSource) : base(WinRT.DerivedComposed.Instance)
        {
            var __this = GetType() != typeof(MapTileSource) ? this : default;
            // dataSource goes to the factory together with __this, so a subclass is still composed
            // with the new native object.
            var __objRef = global::Windows.UI.Xaml.Controls.Maps.MapTileSource._IMapTileSourceFactory.Instance.CreateInstanceWithDataSource(dataSource, __this, out var __innerInterface);
            try
            {
                global::WinRT.ComWrappersHelper.Init(GetType() != typeof(MapTileSource), this, __objRef, __innerInterface, out _inner);
                _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Controls.Maps.IMapTileSource>(() => (global::Windows.UI.Xaml.Controls.Maps.IMapTileSource)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.Maps.IMapTileSource), _inner));
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>
                {
                    {typeof(global::Windows.UI.Xaml.Controls.Maps.IMapTileSource2), new global::System.Lazy<global::Windows.UI.Xaml.Controls.Maps.IMapTileSource2>(() => (global::Windows.UI.Xaml.Controls.Maps.IMapTileSource2)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.Maps.IMapTileSource2), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject))},
                };
            }
            finally
            {
                global::System.Runtime.InteropServices.Marshal.Release(__innerInterface);
            }
        }
        /// <summary>
        /// Adds a zoom level range to the arguments forwarded to the factory, with the same
        /// composition and release steps as above.
        /// </summary>
        public MapTileSource(global::Windows.UI.Xaml.Controls.Maps.MapTileDataSource dataSource, global::Windows.UI.Xaml.Controls.Maps.MapZoomLevelRange zoomLevelRange) : base(WinRT.DerivedComposed.Instance)
        {
            var __this = GetType() != typeof(MapTileSource) ? this : default;
            // The zoom range value passes straight to the native factory, and this constructor
            // performs no checks on it.
            var __objRef = global::Windows.UI.Xaml.Controls.Maps.MapTileSource._IMapTileSourceFactory.Instance.CreateInstanceWithDataSourceAndZoomRange(dataSource, zoomLevelRange, __this, out var __innerInterface);
            try
            {
                global::WinRT.ComWrappersHelper.Init(GetType() != typeof(MapTileSource), this, __objRef, __innerInterface, out _inner);
                _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Controls.Maps.IMapTileSource>(() => (global::Windows.UI.Xaml.Controls.Maps.IMapTileSource)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.Maps.IMapTileSource), _inner));
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>
                {
                    {typeof(global::Windows.UI.Xaml.Controls.Maps.IMapTileSource2), new global::System.Lazy<global::Windows.UI.Xaml.Controls.Maps.IMapTileSource2>(() => (global::Windows.UI.Xaml.Controls.Maps.IMapTileSource2)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.Maps.IMapTileSource2), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject))},
                };
            }
            finally
            {
                global::System.Runtime.InteropServices.Marshal.Release(__innerInterface);
            }
        }
        /// <summary>
        /// Extends the previous overload with geographic bounds. All three arguments go to a single
        /// factory call.
        /// </summary>
        public MapTileSource(global::Windows.UI.Xaml.Controls.Maps.MapTileDataSource dataSource, global::Windows.UI.Xaml.Controls.Maps.MapZoomLevelRange zoomLevelRange, global::Windows.Devices.Geolocation.GeoboundingBox bounds) : base(WinRT.DerivedComposed.Instance)
        {
            var __this = GetType() != typeof(MapTileSource) ? this : default;
            var __objRef = global::Windows.UI.Xaml.Controls.Maps.MapTileSource._IMapTileSourceFactory.Instance.CreateInstanceWithDataSourceZoomRangeAndBounds(dataSource, zoomLevelRange, bounds, __this, out var __innerInterface);
            try
            {
                global::WinRT.ComWrappersHelper.Init(GetType() != typeof(MapTileSource), this, __objRef, __innerInterface, out _inner);
                _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Controls.Maps.IMapTileSource>(() => (global::Windows.UI.Xaml.Controls.Maps.IMapTileSource)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.Maps.IMapTileSource), _inner));
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>
                {
                    {typeof(global::Windows.UI.Xaml.Controls.Maps.IMapTileSource2), new global::System.Lazy<global::Windows.UI.Xaml.Controls.Maps.IMapTileSource2>(() => (global::Windows.UI.Xaml.Controls.Maps.IMapTileSource2)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.Maps.IMapTileSource2), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject))},
                };
            }
            finally
            {
                global::System.Runtime.InteropServices.Marshal.Release(__innerInterface);
            }
        }
        /// <summary>
        /// Passes tileSizeInPixels to the factory alongside the other arguments. The value is not
        /// checked here, so any range rules belong to the native side.
        /// </summary>
        public MapTileSource(global::Windows.UI.Xaml.Controls.Maps.MapTileDataSource dataSource, global::Windows.UI.Xaml.Controls.Maps.MapZoomLevelRange zoomLevelRange, global::Windows.Devices.Geolocation.GeoboundingBox bounds, int tileSizeInPixels) : base(WinRT.DerivedComposed.Instance)
        {
            var __this = GetType() != typeof(MapTileSource) ? this : default;
            // As in every public overload, __this decides whether the managed instance becomes the
            // outer object.
            var __objRef = global::Windows.UI.Xaml.Controls.Maps.MapTileSource._IMapTileSourceFactory.Instance.CreateInstanceWithDataSourceZoomRangeBoundsAndTileSize(dataSource, zoomLevelRange, bounds, tileSizeInPixels, __this, out var __innerInterface);
            try
            {
                global::WinRT.ComWrappersHelper.Init(GetType() != typeof(MapTileSource), this, __objRef, __innerInterface, out _inner);
                _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Controls.Maps.IMapTileSource>(() => (global::Windows.UI.Xaml.Controls.Maps.IMapTileSource)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.Maps.IMapTileSource), _inner));
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>
                {
                    {typeof(global::Windows.UI.Xaml.Controls.Maps.IMapTileSource2), new global::System.Lazy<global::Windows.UI.Xaml.Controls.Maps.IMapTileSource2>(() => (global::Windows.UI.Xaml.Controls.Maps.IMapTileSource2)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.Maps.IMapTileSource2), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject))},
                };
            }
            finally
            {
                global::System.Runtime.InteropServices.Marshal.Release(__innerInterface);
            }
        }
        /// <summary>
        /// Wraps a native object that already exists instead of creating one. No raw pointer is
        /// involved, so this constructor needs no try/finally release.
        /// </summary>
        protected internal MapTileSource(global::WinRT.IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            // As queries objRef for IMapTileSource, whose interface ID comes from its helper type.
            // The result becomes _inner.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.UI.Xaml.Controls.Maps.IMapTileSource).GetHelperType()));
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Controls.Maps.IMapTileSource>(() => (global::Windows.UI.Xaml.Controls.Maps.IMapTileSource)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.Maps.IMapTileSource), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>
            {
                {typeof(global::Windows.UI.Xaml.Controls.Maps.IMapTileSource2), new global::System.Lazy<global::Windows.UI.Xaml.Controls.Maps.IMapTileSource2>(() => (global::Windows.UI.Xaml.Controls.Maps.IMapTileSource2)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.Maps.IMapTileSource2), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject))},
            };
        }
        /// <summary>
        /// Derived classes chain to this constructor with base(_), and it creates no native object
        /// itself. _inner is not assigned here.
        /// </summary>
        protected MapTileSource(WinRT.DerivedComposed _) : base(_)
        {
            // With no _inner to use, the default interface is wrapped through an IInspectable
            // built over NativeObject when first requested.
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Controls.Maps.IMapTileSource>(() => (global::Windows.UI.Xaml.Controls.Maps.IMapTileSource)(object)new WinRT.IInspectable(((WinRT.IWinRTObject)this).NativeObject));
            // The `_inner ?? NativeObject` fallback matters here: _inner is unset, so
            // IMapTileSource2 is resolved through NativeObject.
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>
            {
                {typeof(global::Windows.UI.Xaml.Controls.Maps.IMapTileSource2), new global::System.Lazy<global::Windows.UI.Xaml.Controls.Maps.IMapTileSource2>(() => (global::Windows.UI.Xaml.Controls.Maps.IMapTileSource2)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.Maps.IMapTileSource2), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject))},
            };
        }
        /// <summary>
        /// Hands interface queries from native callers to the wrapped native object, so interfaces
        /// it implements are reachable through this managed instance.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            // IInspectable and overridable IDs go back to the runtime as NotHandled, which stops
            // the native object from answering them.
            if (IsOverridableInterface(iid) || typeof(WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative HRESULT from TryAs indicates the interface is supported. Otherwise
            // ppv stays zero and NotHandled is returned.
            if (((WinRT.IWinRTObject)this).NativeObject.TryAs<WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                // Disposing objRef releases only the temporary reference, and the pointer from
                // GetRef belongs to the caller.
                using (objRef)
                {
                    ppv = objRef.GetRef();
                }
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
