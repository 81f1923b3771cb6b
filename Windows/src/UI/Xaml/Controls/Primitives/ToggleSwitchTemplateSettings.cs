/*
 * Wraps a native ToggleSwitchTemplateSettings object as a managed DependencyObject. The internal
 * constructor adopts an existing native reference as IToggleSwitchTemplateSettings and prepares a
 * lazy default interface plus an empty interface table. GetInterface forwards COM QueryInterface
 * calls to that native object, apart from overridable interfaces and IInspectable, which the
 * runtime handles.
 */
namespace Windows.UI.Xaml.Controls.Primitives
{
    [global::WinRT.WindowsRuntimeTypeAttribute("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClassAttribute("_default")]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536U)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class ToggleSwitchTemplateSettings :
        global::Windows.UI.Xaml.DependencyObject,
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        internal ToggleSwitchTemplateSettings(global::WinRT.IObjectReference objRef) : base(global::WinRT.DerivedComposed.Instance)
        {
            // The target IID comes from the helper type of IToggleSwitchTemplateSettings, computed
            // by GuidGenerator.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(IToggleSwitchTemplateSettings).GetHelperType()));
            // The lambda runs on the first read of _defaultLazy.Value and wraps _inner as it is
            // then.
            _defaultLazy = new global::System.Lazy<IToggleSwitchTemplateSettings>(() => (IToggleSwitchTemplateSettings)(new global::WinRT.SingleInterfaceOptimizedObject(typeof(IToggleSwitchTemplateSettings), _inner)));
            // No extra interface entries are registered, so the table starts empty.
            _lazyInterfaces = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
        }

        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
           ppv = global::System.IntPtr.Zero;
           // NotHandled with ppv zero sends these IIDs to the runtime's default handling.
           if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
           {
               return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
           }
           var _result = global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Failed;
           // A non-negative HRESULT from TryAs means iid is supported. ppv takes its own reference
           // from GetRef, and objRef is released by the using block.
           if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<global::WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
           {
               using (objRef)
               {
                   ppv = objRef.GetRef();
                   _result = global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
               }
           }
           else
           {
               // An IID the native object lacks is handed back to the runtime as NotHandled.
               return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
           }
           return _result;
        }
    }
}
