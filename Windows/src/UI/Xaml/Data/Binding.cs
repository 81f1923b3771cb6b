/*
 * Creates or adopts a native Windows Runtime Binding object and answers interface queries by
 * passing them to it. The public constructor asks the factory for a new native instance and passes
 * the managed object as the outer object when a subclass is being built. The objRef constructor
 * adopts an existing native reference instead. Each constructor sets up lazy wrappers for the
 * default IBinding interface and for IBinding2, which are created on first use.
 */
namespace Windows.UI.Xaml.Data
{
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    public partial class Binding : BindingBase, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// The base is chained through the DerivedComposed overload rather than BindingBase's
        /// public constructor, which would run its own factory call.
        /// </summary>
        public Binding() : base(global::WinRT.DerivedComposed.Instance)
        {
            // For a plain new Binding() this is false and no outer object is passed to the
            // factory; for a subclass it is true.
            var isAggregation = this.GetType() != typeof(global::Windows.UI.Xaml.Data.Binding);
            var __baseInterface = isAggregation ? this : default;
            var __retval = _IBindingFactory.Instance.CreateInstance(__baseInterface, out var __innerInterface);
            try
            {
                // Init stores the wrapper reference in _inner. The default-interface wrapper reads
                // _inner with no fallback, so Init has to run before that wrapper is first used.
                global::WinRT.ComWrappersHelper.Init(isAggregation, this, __retval, __innerInterface, out this._inner);
                this._defaultLazy = new global::System.Lazy<IBinding>(() => (IBinding)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IBinding), _inner));
                // The IBinding2 wrapper falls back to NativeObject when _inner is null, so it
                // still resolves on instances that never stored a default reference.
                this._lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object> { { typeof(IBinding2), new global::System.Lazy<IBinding2>(() => (IBinding2)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IBinding2), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) } };
            }
            finally
            {
                // Releasing in finally drops the factory's out reference even if Init or the
                // wrapper setup throws.
                global::System.Runtime.InteropServices.Marshal.Release(__innerInterface);
            }
        }
        protected internal Binding(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // Queries objRef for the IID of IBinding's helper type, so _inner holds the default
            // interface whatever interface objRef arrived as.
            this._inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(IBinding))));
            this._defaultLazy = new global::System.Lazy<IBinding>(() => (IBinding)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IBinding), _inner));
            this._lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object> { { typeof(IBinding2), new global::System.Lazy<IBinding2>(() => (IBinding2)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IBinding2), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) } };
        }
        protected Binding(global::WinRT.DerivedComposed _) : base(_)
        {
            // No native object is created or stored here, so the default interface is reached by
            // wrapping NativeObject as IInspectable.
            this._defaultLazy = new global::System.Lazy<IBinding>(() => (IBinding)new global::WinRT.IInspectable(((global::WinRT.IWinRTObject)this).NativeObject));
            this._lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object> { { typeof(IBinding2), new global::System.Lazy<IBinding2>(() => (IBinding2)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IBinding2), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) } };
        }
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            if (this.IsOverridableInterface(iid) || iid == typeof(global::WinRT.IInspectable).GUID) { return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled; }

            // A non-negative HRESULT means the native object supports iid. Otherwise ppv stays
            // zero and the method returns NotHandled.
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
