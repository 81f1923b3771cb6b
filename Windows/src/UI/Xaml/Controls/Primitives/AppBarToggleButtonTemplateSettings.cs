/*
 * Wraps an existing native Windows Runtime object as a managed AppBarToggleButtonTemplateSettings.
 * The constructor narrows the given reference to the IAppBarToggleButtonTemplateSettings interface
 * and stores it in _inner. It then sets up a default-interface view over _inner that is built
 * lazily, and an empty table for other interfaces. GetInterface answers COM interface queries
 * against the same native object that IWinRTObject exposes.
 */
namespace Windows.UI.Xaml.Controls.Primitives
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 393216u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.17134.0")]
    public sealed partial class AppBarToggleButtonTemplateSettings : global::Windows.UI.Xaml.DependencyObject, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        internal AppBarToggleButtonTemplateSettings(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // As queries objRef for the interface whose IID GuidGenerator derives from the helper
            // type, so _inner holds that interface rather than objRef itself.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(IAppBarToggleButtonTemplateSettings).GetHelperType()));
            // The lambda reads _inner when Value is first used, not at this point; _inner is
            // assigned on the line above, so it is already set by then.
            _defaultLazy = new global::System.Lazy<IAppBarToggleButtonTemplateSettings>(() =>
            {
                return (IAppBarToggleButtonTemplateSettings)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IAppBarToggleButtonTemplateSettings), _inner);
            });
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid) return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            if (((global::WinRT.IWinRTObject) this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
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
