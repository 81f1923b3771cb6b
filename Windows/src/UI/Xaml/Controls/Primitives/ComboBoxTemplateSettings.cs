/*
 * Wraps an existing native combo box template settings object so managed code can use it through
 * IComboBoxTemplateSettings and IComboBoxTemplateSettings2. The constructor narrows the given
 * reference to the first interface in _inner and defers the default wrapper through _defaultLazy.
 * The second interface is registered in _lazyInterfaces as a Lazy keyed by its Type, so it is
 * built only when first asked for. GetInterface answers COM queries from the native object.
 */
namespace Windows.UI.Xaml.Controls.Primitives
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersionAttribute(typeof(global::Windows.Foundation.UniversalApiContract), 65536u)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class ComboBoxTemplateSettings : global::Windows.UI.Xaml.DependencyObject, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        internal ComboBoxTemplateSettings(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(IComboBoxTemplateSettings).GetHelperType()));
            _defaultLazy = new global::System.Lazy<IComboBoxTemplateSettings>(() =>
            {
                return (IComboBoxTemplateSettings)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(IComboBoxTemplateSettings), _inner);
            });
            // Dictionary values are typed as object, so a reader must cast an entry back to
            // Lazy<IComboBoxTemplateSettings2>. The entry's lambda targets _inner, or NativeObject
            // if _inner is null, and it runs only when Value is first read.
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>()
            {
                {typeof(global::Windows.UI.Xaml.Controls.Primitives.IComboBoxTemplateSettings2), new global::System.Lazy<global::Windows.UI.Xaml.Controls.Primitives.IComboBoxTemplateSettings2>(() => (global::Windows.UI.Xaml.Controls.Primitives.IComboBoxTemplateSettings2)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::Windows.UI.Xaml.Controls.Primitives.IComboBoxTemplateSettings2), _inner ?? ((global::WinRT.IWinRTObject) this).NativeObject))},
            };
        }
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // Queries for IInspectable, or for IIDs where IsOverridableInterface is true, return
            // NotHandled so that the runtime's default handling applies.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid) return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            if (((global::WinRT.IWinRTObject) this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // ppv is set from GetRef before the using block disposes objRef, and then
                    // Handled is returned.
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
