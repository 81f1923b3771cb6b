/*
 * Wraps a native object behind IMapTileDataSource as a dependency object. The public parameterless
 * constructor has a native factory create a new object, composing it with a managed subclass when
 * one is being built. The protected internal constructor binds a reference that already exists.
 * Both set _inner, a lazily built default interface and an empty cache. GetInterface forwards
 * native COM interface queries to the wrapped object.
 */
#pragma warning disable 0108 // new keyword hiding
#pragma warning disable 0114 // new keyword hiding
namespace Windows.UI.Xaml.Controls.Maps
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatformAttribute("Windows10.0.10240.0")]
    public partial class MapTileDataSource : global::Windows.UI.Xaml.DependencyObject, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Creates a <see cref="global::Windows.UI.Xaml.Controls.Maps.MapTileDataSource"/>
        /// </summary>
        /// <remarks>
        /// Corresponds to constructor MapTileDataSource()
        /// </remarks>
        public MapTileDataSource() : base(WinRT.DerivedComposed.Instance)
        {
            // True only for a subclass instance. For example, new MapTileDataSource() gives false,
            // while a type deriving from MapTileDataSource gives true.
            var __baseInterface = this.GetType() != typeof(MapTileDataSource);
            // Only a subclass passes itself as the outer object, so the native factory can compose
            // with it; otherwise null is passed.
            var __this = __baseInterface ? this : null;
            // The factory returns the object pointer and, through __inner, a second reference that
            // this constructor has to release.
            global::System.IntPtr __ptr = global::Windows.UI.Xaml.Controls.Maps.MapTileDataSource._IMapTileDataSourceFactory.Instance.CreateInstance(__this, out global::System.IntPtr __inner);
            try
            {
                // Init sets _inner from both factory pointers, taking into account whether a
                // subclass is being built.
                WinRT.ComWrappersHelper.Init(__baseInterface, this, __ptr, __inner, out this._inner);
                // The lambda reads _inner only when the default interface is first needed.
                _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Controls.Maps.IMapTileDataSource>(() => (global::Windows.UI.Xaml.Controls.Maps.IMapTileDataSource)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.Maps.IMapTileDataSource), _inner));
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
            }
            finally
            {
                // In finally so the factory's inner pointer is released even when Init throws.
                global::System.Runtime.InteropServices.Marshal.Release(__inner);
            }
        }
        /// <summary>
        /// Wraps a native reference that already exists. It is protected internal, so derived
        /// classes can bind one too without activating a new object.
        /// </summary>
        protected internal MapTileDataSource(WinRT.IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            // Narrows the reference to IMapTileDataSource, with the IID taken from the interface's
            // helper type.
            _inner = objRef.As(WinRT.GuidGenerator.GetIID(WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Controls.Maps.IMapTileDataSource))));
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Controls.Maps.IMapTileDataSource>(() => (global::Windows.UI.Xaml.Controls.Maps.IMapTileDataSource)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.Maps.IMapTileDataSource), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }
        /// <summary>
        /// Native callers reach this when they query the object. Overridable interfaces and
        /// IInspectable return NotHandled; other IIDs are resolved against the native object.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv) 
        {
            ppv = global::System.IntPtr.Zero;
            if(IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> objRef;
            // A non-negative HRESULT from TryAs means objRef holds the requested interface.
            if(((WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out objRef) >= 0)
            {
                using (objRef)
                {
                    // The reference from GetRef stays with the caller after the using block
                    // disposes objRef.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            // IIDs that the native object rejects fall back to the runtime.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
