/*
 * Wraps a native object behind IMapRouteView as a dependency object. The public constructor has a
 * native factory create the object for a given route, composing it with a managed subclass when
 * there is one. The protected internal constructor binds a native reference that already exists.
 * Both end with _inner set, a lazily built default interface and an empty interface cache.
 * GetInterface forwards native COM interface queries to the wrapped object.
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
    public partial class MapRouteView : global::Windows.UI.Xaml.DependencyObject, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Creates a <see cref="global::Windows.UI.Xaml.Controls.Maps.MapRouteView"/>
        /// </summary>
        /// <remarks>
        /// Corresponds to constructor MapRouteView(Windows.Services.Maps.MapRoute)
        /// </remarks>
        /// <param name="route"></param>
        public MapRouteView(global::Windows.Services.Maps.MapRoute route) : base(WinRT.DerivedComposed.Instance)
        {
            // True only when the runtime type derives from MapRouteView. For example, new
            // MapRouteView(route) gives false, while a subclass running this constructor gives
            // true.
            var __baseInterface = this.GetType() != typeof(MapRouteView);
            // The managed instance is passed as the outer object only for a subclass, so the
            // native factory can compose with it; a plain instance passes null.
            var __this = __baseInterface ? this : null;
            // The factory returns the new object's pointer and, through __inner, a separate inner
            // reference that this constructor must release.
            global::System.IntPtr __ptr = global::Windows.UI.Xaml.Controls.Maps.MapRouteView._IMapRouteViewFactory.Instance.CreateInstanceWithMapRoute(route, __this, out global::System.IntPtr __inner);
            try
            {
                // Init sets _inner from the two factory pointers and takes into account whether a
                // subclass is being built.
                WinRT.ComWrappersHelper.Init(__baseInterface, this, __ptr, __inner, out this._inner);
                // The lambda reads _inner when the default interface is first used, not now.
                _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Controls.Maps.IMapRouteView>(() => (global::Windows.UI.Xaml.Controls.Maps.IMapRouteView)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.Maps.IMapRouteView), _inner));
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
            }
            finally
            {
                // This runs whether or not Init throws, so the factory's inner pointer is released
                // in both cases.
                global::System.Runtime.InteropServices.Marshal.Release(__inner);
            }
        }
        /// <summary>
        /// Binds an existing native reference without activating a new object. It is protected
        /// internal, so subclasses can reuse it too.
        /// </summary>
        protected internal MapRouteView(WinRT.IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            // Narrows the reference to IMapRouteView, with the IID taken from the interface's
            // helper type.
            _inner = objRef.As(WinRT.GuidGenerator.GetIID(WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Controls.Maps.IMapRouteView))));
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Controls.Maps.IMapRouteView>(() => (global::Windows.UI.Xaml.Controls.Maps.IMapRouteView)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.Maps.IMapRouteView), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }
        /// <summary>
        /// Native callers reach this when they query for an interface. Overridable interfaces and
        /// IInspectable return NotHandled for the runtime to resolve. Any other IID the native
        /// object supports comes back through ppv with its own reference.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv) 
        {
            ppv = global::System.IntPtr.Zero;
            if(IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            global::WinRT.ObjectReference<global::WinRT.Interop.IUnknownVftbl> objRef;
            // A non-negative HRESULT from TryAs means the native object supports the IID.
            if(((WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out objRef) >= 0)
            {
                using (objRef)
                {
                    // Disposing objRef at the end of the using block leaves the reference taken by
                    // GetRef with the caller.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
