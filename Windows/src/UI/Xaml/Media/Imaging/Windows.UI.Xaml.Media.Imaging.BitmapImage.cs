/*
 * Wraps a native bitmap-image object that already exists and answers COM interface queries made
 * against the managed wrapper. The internal constructor narrows the incoming reference to the
 * default interface and prepares lazy wrappers for it and for two further interfaces, none built
 * until first read. The query handler sends unclaimed interface IDs to the same native object, so
 * the constructor must run before any query.
 */
namespace Windows.UI.Xaml.Media.Imaging
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute(nameof(_default))]
    [global::WinRT.ObjectReferenceWrapperAttribute(nameof(_inner))]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 65536)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class BitmapImage : global::Windows.UI.Xaml.Media.Imaging.BitmapSource, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// The DerivedComposed marker goes up the chain instead of BitmapSource's parameterless
        /// constructor, which would ask its factory for a second native instance; here the native
        /// object already arrives in objRef.
        /// </summary>
        internal BitmapImage(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(global::Windows.UI.Xaml.Media.Imaging.IBitmapImage).GetHelperType()));
            // The lambda reads _inner only when Value is first requested, so _inner must be
            // assigned above before _defaultLazy is used.
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Media.Imaging.IBitmapImage>(() => (global::Windows.UI.Xaml.Media.Imaging.IBitmapImage)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.Imaging.IBitmapImage), _inner));
            // Each value is a boxed Lazy of the key's own type, so a reader must cast it back to
            // that exact Lazy; the NativeObject fallback applies only if _inner is null at first
            // use.
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>()
            {
                { typeof(global::Windows.UI.Xaml.Media.Imaging.IBitmapImage2), new global::System.Lazy<global::Windows.UI.Xaml.Media.Imaging.IBitmapImage2>(() => (global::Windows.UI.Xaml.Media.Imaging.IBitmapImage2)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.Imaging.IBitmapImage2), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) },
                { typeof(global::Windows.UI.Xaml.Media.Imaging.IBitmapImage3), new global::System.Lazy<global::Windows.UI.Xaml.Media.Imaging.IBitmapImage3>(() => (global::Windows.UI.Xaml.Media.Imaging.IBitmapImage3)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Media.Imaging.IBitmapImage3), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) },
            };
        }
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv) {
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // An HRESULT of zero or more counts as success; a failed lookup falls through with ppv
            // still zero.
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
