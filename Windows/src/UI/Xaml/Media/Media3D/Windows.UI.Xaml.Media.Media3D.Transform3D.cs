/*
 * Creates the native 3D transform behind a managed Transform3D or a managed subclass, and answers
 * COM interface queries against the wrapper. Construction asks a factory for a native instance,
 * passing the managed object as outer only for a subclass, lets a helper store the result in
 * _inner, and releases the factory's raw pointer in finally. The query handler forwards unclaimed
 * IDs through that stored reference.
 */
namespace Windows.UI.Xaml.Media.Media3D
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute(nameof(_default))]
    [global::WinRT.ObjectReferenceWrapperAttribute(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 65536)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public partial class Transform3D : global::Windows.UI.Xaml.DependencyObject, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        protected Transform3D() : base(global::WinRT.DerivedComposed.Instance)
        {
            // For a managed subclass GetType() returns the subclass, so isDerived is true and this
            // becomes the outer object; otherwise default is passed and no outer object is given.
            var isDerived = GetType() != typeof(Transform3D);
            var this_inner = isDerived ? this : default;
            // The out pointer inner is owned by this constructor, which is why finally releases
            // it.
            var _innerUnsafe = global::Windows.UI.Xaml.Media.Media3D.Transform3D._ITransform3DFactory.Instance.CreateInstance(this_inner, out var inner);
            try
            {
                // Init produces _inner, which the lazy default wrapper and the query handler read
                // later, so it must run first.
                global::WinRT.ComWrappersHelper.Init(isDerived, this, _innerUnsafe, inner, out _inner);
                _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Media.Media3D.ITransform3D>(() => (global::Windows.UI.Xaml.Media.Media3D.ITransform3D)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.Media3D.ITransform3D), _inner));
                // No further interfaces are registered, so the dictionary stays empty.
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>()
                {
                };
            }
            finally
            {
                // Runs even when Init or the Lazy setup throws, so the factory's reference is
                // always dropped.
                global::System.Runtime.InteropServices.Marshal.Release(inner);
            }
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv) {
            ppv = global::System.IntPtr.Zero;
            // Overridable IDs and IInspectable are left to the runtime, and ppv stays zero.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative HRESULT means the native object supports the ID, otherwise NotHandled
            // is returned.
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
