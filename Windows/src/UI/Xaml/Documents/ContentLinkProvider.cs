/*
 * Bridges a native content-link provider to managed code and, unlike the sealed wrappers, lets
 * managed types derive from it. The protected parameterless constructor asks the activation
 * factory to create a new native object, passing the managed instance as the outer object when a
 * subclass is being built. It then hands the two returned pointers to ComWrappersHelper.Init. The
 * objRef constructor instead wraps a native object that already exists, and both leave _inner, the
 * lazy default view and the interface dictionary set up in the same way.
 */
namespace Windows.UI.Xaml.Documents
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 393216)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.17134.0")]
    public partial class ContentLinkProvider : global::Windows.UI.Xaml.DependencyObject, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        protected ContentLinkProvider() : base(global::WinRT.DerivedComposed.Instance)
        {
            // Example: for a class declared as MyProvider : ContentLinkProvider, GetType() is
            // MyProvider, so this is passed and the managed object becomes the outer object of the
            // native one; when GetType() is ContentLinkProvider itself, null is passed and no
            // outer object is used.
            var __baseInterface = GetType() != typeof(global::Windows.UI.Xaml.Documents.ContentLinkProvider) ? this : null;

            var __intPtr = global::Windows.UI.Xaml.Documents.ContentLinkProvider._IContentLinkProviderFactory.Instance.CreateInstance(__baseInterface, out var __innerIntPtr);
            try
            {
                // The first argument repeats the subclass test, so Init knows whether the native
                // object was composed with this instance as its outer.
                global::WinRT.ComWrappersHelper.Init(GetType() != typeof(global::Windows.UI.Xaml.Documents.ContentLinkProvider), this, __intPtr, __innerIntPtr, out _inner);
                _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Documents.IContentLinkProvider>(() => (global::Windows.UI.Xaml.Documents.IContentLinkProvider)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Documents.IContentLinkProvider), _inner));
                _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
            }
            finally
            {
                // Runs even if Init throws, so the reference CreateInstance returned through
                // __innerIntPtr is released on both paths.
                global::System.Runtime.InteropServices.Marshal.Release(__innerIntPtr);
            }
        }

        protected internal ContentLinkProvider(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Documents.IContentLinkProvider))));
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Documents.IContentLinkProvider>(() => (global::Windows.UI.Xaml.Documents.IContentLinkProvider)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Documents.IContentLinkProvider), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }

        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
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
            else
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
        }
    }
}
