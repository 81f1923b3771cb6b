/*
 * Wraps an existing native Glyphs element as a managed FrameworkElement. The constructor binds the
 * wrapper to the native object through its default interface and registers a lazy view for
 * IGlyphs2, which is built only when that interface is first requested. GetInterface forwards COM
 * queries that the runtime does not handle itself to the native object.
 */
namespace Windows.UI.Xaml.Documents
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 65536)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class Glyphs : global::Windows.UI.Xaml.FrameworkElement, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// DerivedComposed.Instance keeps FrameworkElement and its bases from creating a native
        /// object, leaving objRef as the only source.
        /// </summary>
        internal Glyphs(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Documents.IGlyphs))));
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Documents.IGlyphs>(() => (global::Windows.UI.Xaml.Documents.IGlyphs)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Documents.IGlyphs), _inner));
            // The dictionary is keyed by interface type, and each value is a Lazy of that
            // interface. IGlyphs2 uses _inner when it is set and otherwise falls back to
            // NativeObject at the time the view is first built.
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>
            {
                { typeof(global::Windows.UI.Xaml.Documents.IGlyphs2), new global::System.Lazy<global::Windows.UI.Xaml.Documents.IGlyphs2>(() => (global::Windows.UI.Xaml.Documents.IGlyphs2)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Documents.IGlyphs2), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject)) }
            };
        }

        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A negative HRESULT means the native object lacks iid, and NotHandled is returned
            // with ppv still zero.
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
