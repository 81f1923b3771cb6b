/*
 * Wraps an existing native Windows Runtime BindingExpression object and passes COM interface
 * queries to it. The objRef constructor adopts a native reference instead of calling a factory,
 * and chains the base class through DerivedComposed. The default IBindingExpression wrapper is
 * built lazily from _inner, and no other interface wrappers are registered.
 */
namespace Windows.UI.Xaml.Data
{
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    public partial class BindingExpression : BindingExpressionBase, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        protected internal BindingExpression(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // _inner holds the result of querying objRef for the IBindingExpression IID, and the
            // lazy wrapper below reads it on first use.
            this._inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(IBindingExpression))));
            this._defaultLazy = new global::System.Lazy<IBindingExpression>(() => (IBindingExpression)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IBindingExpression), _inner));
            this._lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object> { };
        }
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // IInspectable and overridable interfaces return NotHandled before the native object
            // is consulted, which leaves them to the runtime's standard handling.
            if (this.IsOverridableInterface(iid) || iid == typeof(global::WinRT.IInspectable).GUID) { return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled; }

            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // GetRef supplies the pointer handed back to the caller, and the using block
                    // then disposes the temporary reference obtained from TryAs.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
