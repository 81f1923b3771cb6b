/*
 * Projects the native IconSource, a DependencyObject subclass, into .NET. Its constructor wraps an
 * existing native reference rather than creating one: it queries that reference for IIconSource,
 * keeps the result in _inner, and defers building the default-interface wrapper until first use.
 * No extra interfaces are registered. GetInterface passes COM queries for non-exempt IIDs on to
 * the native object.
 */
namespace Windows.UI.Xaml.Controls
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 327680u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.16299.0")]
    public partial class IconSource : global::Windows.UI.Xaml.DependencyObject, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        protected internal IconSource(global::WinRT.IObjectReference objRef)  : base(global::WinRT.DerivedComposed.Instance)
        {
            // The IID comes from IIconSource's helper type, and the typed reference that objRef
            // returns becomes _inner.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Controls.IIconSource))));

            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Controls.IIconSource>(() =>
            {
                // This delegate runs once, on first read of the lazy, and wraps _inner.
                return (global::Windows.UI.Xaml.Controls.IIconSource)(object)(new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IIconSource), _inner));
            });
            _lazyInterfaces = new System.Collections.Generic.Dictionary<System.Type, object>()
                {
                };
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            // IInspectable and overridable IIDs are left for the runtime's own handling.
            if (IsOverridableInterface(iid) || typeof(WinRT.IInspectable).GUID == iid) { return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled; }

            // A non-negative result from TryAs means the native object implements iid.
            if(((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // An added reference goes to the caller through ppv, and objRef is then
                    // disposed.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
