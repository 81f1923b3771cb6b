/*
 * Managed map layer that subclasses can extend. The public constructor creates a native instance
 * through the factory and passes this object as the outer object when a subclass is being built.
 * The protected internal constructor adopts an existing native object instead. GetInterface
 * forwards COM queries the runtime does not answer itself.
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
    public partial class MapLayer : global::Windows.UI.Xaml.DependencyObject, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Creates a new native layer. The native pointer comes from the factory, not from the base
        /// class.
        /// </summary>
        public MapLayer() : base(global::WinRT.DerivedComposed.Instance)
        {
            // True only for subclasses. new MapLayer() compares equal and gives false, while a
            // class derived from MapLayer gives true.
            bool __isAggregated = GetType() != typeof(global::Windows.UI.Xaml.Controls.Maps.MapLayer);
            // For a subclass, this object is passed as the outer object so the native layer
            // composes with it. Otherwise null requests a standalone instance.
            object __this = __isAggregated ? this : null;
            // The factory returns the new instance and, through __innerIntPtr, the inner pointer
            // used for composition.
            var __retval = _IMapLayerFactory.Instance.CreateInstance(__this, out var __innerIntPtr);
            try
            {
                // Init builds this wrapper from the factory results and writes _inner, which the
                // lazy default wrapper reads later.
                global::WinRT.ComWrappersHelper.Init(__isAggregated, this, __retval, __innerIntPtr, out _inner);
                _defaultLazy = new global::System.Lazy<IMapLayer>(() => (IMapLayer)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IMapLayer), _inner));
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
            }
            finally
            {
                // Runs even if Init throws, dropping the reference that the factory returned in
                // __innerIntPtr.
                global::System.Runtime.InteropServices.Marshal.Release(__innerIntPtr);
            }
        }

        /// <summary>
        /// Adopts an existing native layer for this class or a subclass, chaining the base through
        /// the DerivedComposed marker overload.
        /// </summary>
        protected internal MapLayer(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // _inner receives the IMapLayer interface from objRef, using the IID of its helper
            // type.
            _inner = objRef.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(IMapLayer))));
            _defaultLazy = new global::System.Lazy<IMapLayer>(() => (IMapLayer)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IMapLayer), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }

        /// <summary>
        /// COM query hook. It returns Handled only when the native object supplies iid.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // IInspectable and overridable interfaces are left for the runtime, which lets a
            // subclass's managed implementation answer instead of the native one.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative HRESULT from TryAs marks success.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // GetRef adds the caller's reference, and objRef is disposed at the end of the
                    // using block.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
