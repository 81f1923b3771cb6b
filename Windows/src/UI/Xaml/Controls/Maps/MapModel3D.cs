/*
 * Managed 3D map model that subclasses can extend. The public constructor obtains a native
 * instance from the factory and aggregates it with this object when a subclass is being
 * constructed. Another constructor adopts an existing native object. GetInterface sends COM
 * queries the runtime does not answer itself to the native model.
 */
#pragma warning disable 0108 // new keyword hiding
#pragma warning disable 0162 // Unreachable code
#pragma warning disable 0219 // assigned but value is never used
#pragma warning disable 1591 // Missing XML comment for publicly visible type or member
#pragma warning disable 8305 // Type is for evaluation purposes only
namespace Windows.UI.Xaml.Controls.Maps
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 0x50000)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.16299.0")]
    public partial class MapModel3D : global::Windows.UI.Xaml.DependencyObject, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Creates the native model through the factory. The base class does not build a native
        /// object for this wrapper.
        /// </summary>
        public MapModel3D() : base(global::WinRT.DerivedComposed.Instance)
        {
            // False for new MapModel3D(), because GetType() matches exactly. A derived class makes
            // it true.
            bool __isAggregated = GetType() != typeof(global::Windows.UI.Xaml.Controls.Maps.MapModel3D);
            // Passing this as the outer object lets the native model delegate to the managed
            // subclass. null asks for a plain instance.
            object __this = __isAggregated ? this : null;
            // The factory returns the instance and writes the inner pointer for composition into
            // __innerIntPtr.
            var __retval = _IMapModel3DFactory.Instance.CreateInstance(__this, out var __innerIntPtr);
            try
            {
                // Init builds the wrapper from the factory results and stores the pointer it will
                // use in _inner.
                global::WinRT.ComWrappersHelper.Init(__isAggregated, this, __retval, __innerIntPtr, out _inner);
                // The default-interface wrapper is created on first use and reads _inner then.
                _defaultLazy = new global::System.Lazy<IMapModel3D>(() => (IMapModel3D)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IMapModel3D), _inner));
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
            }
            finally
            {
                // Release is skipped when the factory returned no inner pointer, because
                // Marshal.Release rejects a zero pointer.
                if (__innerIntPtr != global::System.IntPtr.Zero)
                {
                    // Drops the factory's reference in the finally block, so it is released
                    // whether Init succeeds or throws.
                    global::System.Runtime.InteropServices.Marshal.Release(__innerIntPtr);
                }
            }
        }

        /// <summary>
        /// Adopts an already existing native model, with the base chained through the
        /// DerivedComposed marker overload.
        /// </summary>
        protected internal MapModel3D(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // Queries objRef for IMapModel3D by its helper type's IID and keeps the result in
            // _inner.
            _inner = objRef.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(IMapModel3D))));
            _defaultLazy = new global::System.Lazy<IMapModel3D>(() => (IMapModel3D)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IMapModel3D), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }

        /// <summary>
        /// The runtime asks here first when this wrapper is queried for an interface.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Zeroed so that NotHandled never carries a pointer.
            ppv = global::System.IntPtr.Zero;
            // IInspectable and overridable interfaces are declined so the runtime or a subclass
            // override answers them.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // TryAs reports success with an HRESULT of zero or above.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // The caller keeps the reference added by GetRef. The using block releases
                    // objRef's own reference.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
