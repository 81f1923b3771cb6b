/*
 * Wraps an existing native template settings object for the flyout command bar, a
 * DependencyObject, behind ICommandBarFlyoutCommandBarTemplateSettings. The constructor narrows
 * the supplied reference to that interface in _inner and sets _defaultLazy to build the default
 * wrapper on first use. It leaves _lazyInterfaces empty. GetInterface resolves COM interface
 * queries against the native object exposed through IWinRTObject.
 */
namespace Windows.UI.Xaml.Controls.Primitives
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 458752u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.17763.0")]
    public sealed partial class CommandBarFlyoutCommandBarTemplateSettings : global::Windows.UI.Xaml.DependencyObject, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        internal CommandBarFlyoutCommandBarTemplateSettings(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // _inner has to be assigned before _defaultLazy.Value is read, because the wrapper
            // lambda uses it.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(ICommandBarFlyoutCommandBarTemplateSettings).GetHelperType()));
            _defaultLazy = new global::System.Lazy<ICommandBarFlyoutCommandBarTemplateSettings>(() =>
            {
                return (ICommandBarFlyoutCommandBarTemplateSettings)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(ICommandBarFlyoutCommandBarTemplateSettings), _inner);
            });
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // IInspectable, and IIDs for which IsOverridableInterface is true, are declined with
            // NotHandled, which leaves the runtime's default query to handle them.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid) return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            if (((global::WinRT.IWinRTObject) this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // GetRef supplies ppv while objRef is still alive; objRef is disposed when the
                    // using block exits after Handled is returned.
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
