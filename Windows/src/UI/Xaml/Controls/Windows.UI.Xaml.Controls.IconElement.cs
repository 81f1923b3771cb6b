/*
 * Projects the native IconElement, a FrameworkElement subclass, into .NET. Its constructor wraps
 * an existing native reference rather than creating one. It stores the IIconElement reference in
 * _inner, builds a lazy default-interface wrapper over it, and leaves the extra-interface
 * dictionary empty. GetInterface forwards COM interface queries to the native object for any IID
 * other than IInspectable or an overridable one.
 */
namespace Windows.UI.Xaml.Controls
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public partial class IconElement : global::Windows.UI.Xaml.FrameworkElement, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        protected internal IconElement(global::WinRT.IObjectReference objRef)  : base(global::WinRT.DerivedComposed.Instance)
        {
            // objRef is queried for the IID derived from IIconElement's helper type.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Controls.IIconElement))));

            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Controls.IIconElement>(() =>
            {
                // The wrapper is created on first access over the _inner value stored above.
                return (global::Windows.UI.Xaml.Controls.IIconElement)(object)(new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.IIconElement), _inner));
            });
            _lazyInterfaces = new System.Collections.Generic.Dictionary<System.Type, object>()
                {
                };
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            // Exempt IIDs get NotHandled, so the runtime answers them.
            if (IsOverridableInterface(iid) || typeof(WinRT.IInspectable).GUID == iid) { return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled; }

            // Support is decided by the HRESULT sign returned from the native object's TryAs.
            if(((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // The reference in ppv is owned by the caller, independent of the disposed
                    // objRef.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
