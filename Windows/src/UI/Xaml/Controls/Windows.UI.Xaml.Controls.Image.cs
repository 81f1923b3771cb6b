/*
 * Wraps the native Image element, a sealed FrameworkElement subclass, for .NET. The internal
 * constructor takes an existing native reference and stores its IImage view in _inner. It also
 * prepares lazy wrappers for IImage, IImage2 and IImage3, and none of them is created until first
 * accessed. GetInterface forwards COM interface queries for non-exempt IIDs to the native object.
 */
namespace Windows.UI.Xaml.Controls
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class Image : global::Windows.UI.Xaml.FrameworkElement, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        internal Image(global::WinRT.IObjectReference objRef)  : base(global::WinRT.DerivedComposed.Instance)
        {
            // objRef is queried for the IID derived from IImage's helper type.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Controls.IImage))));

            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Controls.IImage>(() =>
            {
                // The default-interface wrapper is built over _inner on first access.
                return (global::Windows.UI.Xaml.Controls.IImage)(object)(new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IImage), _inner));
            });
            // The IImage2 and IImage3 entries each wrap _inner, or NativeObject if _inner is null,
            // only when their Lazy is first read.
            _lazyInterfaces = new System.Collections.Generic.Dictionary<System.Type, object>()
                {
                    { typeof(global::Windows.UI.Xaml.Controls.IImage2), new System.Lazy<global::Windows.UI.Xaml.Controls.IImage2>(() => (global::Windows.UI.Xaml.Controls.IImage2)(object)(new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IImage2), _inner ?? ((global::WinRT.IWinRTObject) this).NativeObject))) },
                    { typeof(global::Windows.UI.Xaml.Controls.IImage3), new System.Lazy<global::Windows.UI.Xaml.Controls.IImage3>(() => (global::Windows.UI.Xaml.Controls.IImage3)(object)(new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IImage3), _inner ?? ((global::WinRT.IWinRTObject) this).NativeObject))) },
                };
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            // The runtime handles IInspectable and overridable IIDs itself, so these return
            // NotHandled.
            if (IsOverridableInterface(iid) || typeof(WinRT.IInspectable).GUID == iid) { return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled; }

            // TryAs on NativeObject reports support through a non-negative HRESULT.
            if(((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // The caller takes ownership of the reference in ppv, and objRef is disposed
                    // on leaving the block.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
