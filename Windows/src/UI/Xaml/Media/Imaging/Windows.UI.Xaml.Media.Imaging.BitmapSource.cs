/*
 * Creates the native bitmap-source object behind a managed BitmapSource or a managed subclass, and
 * answers COM interface queries against the wrapper. Construction asks a factory for a native
 * instance, passing the managed object as outer when a subclass is built, then hands both pointers
 * to a helper that stores the reference in _inner. Later queries resolve through that stored
 * reference.
 */
namespace Windows.UI.Xaml.Media.Imaging
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute(nameof(_default))]
    [global::WinRT.ObjectReferenceWrapperAttribute(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 65536)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public partial class BitmapSource : global::Windows.UI.Xaml.Media.ImageSource, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        protected BitmapSource() : base(global::WinRT.DerivedComposed.Instance)
        {
            // For a managed subclass, GetType() returns the subclass, so isDerived is true and
            // this is passed to the factory as the outer object; otherwise default is passed and
            // no outer object is supplied.
            var isDerived = GetType() != typeof(BitmapSource);
            var this_inner = isDerived ? this : default;
            // The out pointer inner is a raw reference this constructor owns, which is why it is
            // released in finally.
            var _innerUnsafe = global::Windows.UI.Xaml.Media.Imaging.BitmapSource._IBitmapSourceFactory.Instance.CreateInstance(this_inner, out var inner);
            try
            {
                // Init receives both the returned reference and the raw pointer and produces
                // _inner, which every lazy wrapper and the query handler read afterwards.
                global::WinRT.ComWrappersHelper.Init(isDerived, this, _innerUnsafe, inner, out _inner);
                _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Media.Imaging.IBitmapSource>(() => (global::Windows.UI.Xaml.Media.Imaging.IBitmapSource)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.Imaging.IBitmapSource), _inner));
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>()
                {
                };
            }
            finally
            {
                // Running in finally releases the raw pointer even when Init or a Lazy setup
                // throws, so the reference from the factory is not leaked.
                global::System.Runtime.InteropServices.Marshal.Release(inner);
            }
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv) {
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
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
