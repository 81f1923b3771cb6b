/*
 * Creates the native surface image source with a given pixel size, optionally with an opacity
 * flag, for a managed SurfaceImageSource or a managed subclass, and answers COM interface queries
 * against the wrapper. Each constructor picks a factory method by its arguments, passes the
 * managed object as outer when a subclass is built, lets a helper store the result in _inner, and
 * releases the raw pointer the factory returned. The query handler then resolves IDs through that
 * stored reference.
 */
namespace Windows.UI.Xaml.Media.Imaging
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute(nameof(_default))]
    [global::WinRT.ObjectReferenceWrapperAttribute(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 65536)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public partial class SurfaceImageSource : global::Windows.UI.Xaml.Media.ImageSource, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Sizes are forwarded unchecked, so any rejection of zero or negative values has to come
        /// from the factory call.
        /// </summary>
        public SurfaceImageSource(int pixelWidth, int pixelHeight) : base(global::WinRT.DerivedComposed.Instance)
        {
            // When a managed subclass is constructed, GetType() returns the subclass, so isDerived
            // is true and this becomes the outer object; for the exact type default is passed.
            var isDerived = GetType() != typeof(SurfaceImageSource);
            var this_inner = isDerived ? this : default;
            // The raw inner pointer comes back owned by this constructor and must be released in
            // finally, whatever happens in between.
            var _innerUnsafe = global::Windows.UI.Xaml.Media.Imaging.SurfaceImageSource._ISurfaceImageSourceFactory.Instance.CreateInstanceWithDimensions(pixelWidth, pixelHeight, this_inner, out var inner);
            try
            {
                // Init stores the reference in _inner, which the lazy default wrapper and the
                // query handler depend on, so this must come before either is used.
                global::WinRT.ComWrappersHelper.Init(isDerived, this, _innerUnsafe, inner, out _inner);
                _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Media.Imaging.ISurfaceImageSource>(() => (global::Windows.UI.Xaml.Media.Imaging.ISurfaceImageSource)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.Imaging.ISurfaceImageSource), _inner));
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>()
                {
                };
            }
            finally
            {
                // Placed in finally so the factory's reference is dropped even when Init or the
                // Lazy setup throws.
                global::System.Runtime.InteropServices.Marshal.Release(inner);
            }
        }

        /// <summary>
        /// The same steps as the two-argument constructor, except that isOpaque goes to the factory
        /// as well; for example, arguments 256, 128 and true reach
        /// CreateInstanceWithDimensionsAndOpacity unchanged.
        /// </summary>
        public SurfaceImageSource(int pixelWidth, int pixelHeight, bool isOpaque) : base(global::WinRT.DerivedComposed.Instance)
        {
            var isDerived = GetType() != typeof(SurfaceImageSource);
            var this_inner = isDerived ? this : default;
            // Only the factory method differs from the other constructor; outer-object handling
            // and release are identical.
            var _innerUnsafe = global::Windows.UI.Xaml.Media.Imaging.SurfaceImageSource._ISurfaceImageSourceFactory.Instance.CreateInstanceWithDimensionsAndOpacity(pixelWidth, pixelHeight, isOpaque, this_inner, out var inner);
            try
            {
                global::WinRT.ComWrappersHelper.Init(isDerived, this, _innerUnsafe, inner, out _inner);
                _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Media.Imaging.ISurfaceImageSource>(() => (global::Windows.UI.Xaml.Media.Imaging.ISurfaceImageSource)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.Imaging.ISurfaceImageSource), _inner));
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>()
                {
                };
            }
            finally
            {
                // Released in finally for the same reason as in the first constructor.
                global::System.Runtime.InteropServices.Marshal.Release(inner);
            }
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv) {
            ppv = global::System.IntPtr.Zero;
            // These IDs are left to the runtime, and ppv stays zero.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative HRESULT means the native object supports the ID; on failure the
            // method returns NotHandled.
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
