/*
 * Gives managed code a DependencyObject wrapper over an existing Windows Runtime
 * MenuFlyoutPresenterTemplateSettings object. The internal constructor converts the supplied
 * reference to the default interface's IID, stores it in _inner, and defers building the typed
 * interface wrapper until first access. No secondary interfaces are registered. GetInterface
 * passes native QueryInterface calls through to the underlying object, except those it leaves to
 * the runtime.
 */
#pragma warning disable 0108 // new keyword hiding
#pragma warning disable 0169 // never used
#pragma warning disable 0649 // never assigned
namespace Windows.UI.Xaml.Controls.Primitives
{
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 131072u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10586.0")]
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass(nameof(_default))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    public sealed partial class MenuFlyoutPresenterTemplateSettings : global::Windows.UI.Xaml.DependencyObject, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        internal MenuFlyoutPresenterTemplateSettings(WinRT.IObjectReference objRef) : base(WinRT.DerivedComposed.Instance)
        {
            // The IID passed to As comes from the helper type of the default interface, so _inner
            // points at that interface of the native object and not just at its IUnknown.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::Windows.UI.Xaml.Controls.Primitives.IMenuFlyoutPresenterTemplateSettings))));
            // A Lazy with its default settings runs the lambda once, on first access, and then
            // hands every later caller the same SingleInterfaceOptimizedObject.
            _defaultLazy = new global::System.Lazy<global::Windows.UI.Xaml.Controls.Primitives.IMenuFlyoutPresenterTemplateSettings>(() => (global::Windows.UI.Xaml.Controls.Primitives.IMenuFlyoutPresenterTemplateSettings)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.Primitives.IMenuFlyoutPresenterTemplateSettings), _inner));
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>
            {
            };
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = default;
            // These two cases are answered with NotHandled before the native object is ever asked,
            // so the runtime resolves overridable interfaces and IInspectable by its own default
            // handling.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A successful TryAs gives a temporary reference that the using block disposes. ppv is
            // filled from GetRef, which carries its own reference, so the pointer stays valid
            // after that disposal.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var nativeInterface) >= 0)
            {
                using (nativeInterface)
                {
                    ppv = nativeInterface.GetRef();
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
