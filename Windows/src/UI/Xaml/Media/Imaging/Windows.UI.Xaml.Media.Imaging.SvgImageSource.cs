/*
 * Creates the native SVG image source for a managed SvgImageSource or a managed subclass, either
 * empty or from a URI, and answers COM interface queries against the wrapper. Both constructors
 * follow the same order: choose the outer object, call the matching factory method, store the
 * reference through a helper, set up the lazy default wrapper, then release the factory's raw
 * pointer in finally. The query handler forwards unclaimed IDs through the stored reference.
 */
namespace Windows.UI.Xaml.Media.Imaging
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute(nameof(_default))]
    [global::WinRT.ObjectReferenceWrapperAttribute(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 262144)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.15063.0")]
    public partial class SvgImageSource : global::Windows.UI.Xaml.Media.ImageSource, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Creates the native object with no source; the factory receives only the outer object.
        /// </summary>
        public SvgImageSource() : base(global::WinRT.DerivedComposed.Instance)
        {
            // For a managed subclass GetType() differs from typeof(SvgImageSource), so isDerived
            // is true and this is passed as the outer object; for the exact type default is passed
            // instead.
            var isDerived = GetType() != typeof(SvgImageSource);
            var this_inner = isDerived ? this : default;
            // The raw inner pointer is owned here and is released in finally after Init has used
            // it.
            var _innerUnsafe = global::Windows.UI.Xaml.Media.Imaging.SvgImageSource._ISvgImageSourceFactory.Instance.CreateInstance(this_inner, out var inner);
            try
            {
                // _inner is set here, and the lazy default wrapper below reads it when first
                // evaluated.
                global::WinRT.ComWrappersHelper.Init(isDerived, this, _innerUnsafe, inner, out _inner);
                _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Media.Imaging.ISvgImageSource>(() => (global::Windows.UI.Xaml.Media.Imaging.ISvgImageSource)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.Imaging.ISvgImageSource), _inner));
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>()
                {
                };
            }
            finally
            {
                // Runs even when Init or the Lazy setup throws, so the factory's reference is not
                // kept.
                global::System.Runtime.InteropServices.Marshal.Release(inner);
            }
        }

        /// <summary>
        /// The URI is handed to the factory as given, with no null or format check in this
        /// constructor.
        /// </summary>
        public SvgImageSource(global::System.Uri uriSource) : base(global::WinRT.DerivedComposed.Instance)
        {
            var isDerived = GetType() != typeof(SvgImageSource);
            var this_inner = isDerived ? this : default;
            // Outer-object handling matches the parameterless constructor; only the factory method
            // and the uriSource argument differ.
            var _innerUnsafe = global::Windows.UI.Xaml.Media.Imaging.SvgImageSource._ISvgImageSourceFactory.Instance.CreateInstanceWithUriSource(uriSource, this_inner, out var inner);
            try
            {
                global::WinRT.ComWrappersHelper.Init(isDerived, this, _innerUnsafe, inner, out _inner);
                // The lambda reads _inner on first access of Value, so Init must already have run.
                _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Media.Imaging.ISvgImageSource>(() => (global::Windows.UI.Xaml.Media.Imaging.ISvgImageSource)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.Imaging.ISvgImageSource), _inner));
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>()
                {
                };
            }
            finally
            {
                // Released in finally, as in the parameterless constructor.
                global::System.Runtime.InteropServices.Marshal.Release(inner);
            }
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv) {
            ppv = global::System.IntPtr.Zero;
            // IDs accepted by IsOverridableInterface, and IInspectable, are left to the runtime's
            // default handling.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A negative HRESULT from TryAs means the ID is unsupported, and ppv stays zero.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // ppv is read before the using block disposes objRef.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
