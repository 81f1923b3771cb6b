/*
 * Creates or adopts a native Windows Runtime BindingBase object, keeps it in _inner and passes COM
 * interface queries to it. The public constructor builds a new native instance through the factory
 * and aggregates the managed object when a subclass is being constructed. The objRef constructor
 * wraps an existing reference. Both constructors leave _lazyInterfaces empty, so the lazy
 * IBindingBase wrapper is the only interface wrapper set up here.
 */
namespace Windows.UI.Xaml.Data
{
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    public partial class BindingBase : global::Windows.UI.Xaml.DependencyObject, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        public BindingBase() : base(global::WinRT.DerivedComposed.Instance)
        {
            // This is true for any subclass that calls this constructor, and that subclass
            // instance is then passed to the factory as the outer object.
            var isAggregation = this.GetType() != typeof(global::Windows.UI.Xaml.Data.BindingBase);
            var __baseInterface = isAggregation ? this : default;
            var __retval = _IBindingBaseFactory.Instance.CreateInstance(__baseInterface, out var __innerInterface);
            try
            {
                global::WinRT.ComWrappersHelper.Init(isAggregation, this, __retval, __innerInterface, out this._inner);
                // The default-interface wrapper is built from _inner on first access, after Init
                // has already set _inner.
                this._defaultLazy = new global::System.Lazy<IBindingBase>(() => (IBindingBase)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IBindingBase), _inner));
                this._lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object> { };
            }
            finally
            {
                // The factory's out reference is released in finally, whether or not the setup
                // above throws.
                global::System.Runtime.InteropServices.Marshal.Release(__innerInterface);
            }
        }
        protected internal BindingBase(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // Asks objRef for the IBindingBase IID, so _inner refers to the default interface.
            this._inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(IBindingBase))));
            this._defaultLazy = new global::System.Lazy<IBindingBase>(() => (IBindingBase)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IBindingBase), _inner));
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
